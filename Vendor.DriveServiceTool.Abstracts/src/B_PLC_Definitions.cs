/*
 * Defines the vocabulary of a PLC program text: comment, block and line markers, the character
 * sets that end a name or make up a number, and the keyword lists. A tokenizer or editor can ask
 * these virtual members how to classify characters and words, and a subclass can override any of
 * them. The reserved-name check builds its list from the keyword properties on first use and keeps
 * it, so keyword overrides must already be in place before IsReservedVariableName is first called.
 * New program text comes from NewProgramContent, which adds ProgramFrame(0) after a formatted
 * header.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class B_PLC_Definitions : IPLC_Definitions
    {
        private const string _CommentCharAsString = ";";

        private const string _ProgramStartString = @"%P";
        private const string _ProgramEndString = "END";
        private const string _VarBlockStartString = @"%TEXT";
        private const string _VarBlockEndString = "END";
        private const string _VarSeperatorString = "=";
        private const string _VarDefStartString = "DEF";
        private const string _ExpressionSeperator = ",";
        private const string _ProgramLineStartString = "N";

        /// <summary>
        /// Holds the comment character ';' as well as space, tab and line breaks, so a comment
        /// start also ends a name token.
        /// </summary>
        private const string _WhiteSpaceString = "; \t\n\r";

        private const string _BasicMathOperations = @"+-=*:<>!&^%|";
        /// <summary>
        /// Two-character operators are kept apart because the single-character set above can only
        /// match one character at a time.
        /// </summary>
        static readonly string[] _BasicComplexMathOperations = new string[] { "<<", ">>" };

        /// <summary>
        /// Holds the opening and the closing character together; VarBreakChar_Str takes in both.
        /// </summary>
        private const string _FunctionParameterListFrameCharacter = "()";
        private const string _ArrayIndexFrameCharacter = "[]";

        private const string _UnkownVarTypePrefix = "?????";

        static readonly string[] _PlcVarPrefixes = new string[] { "H", "M", "Z", "C", "F" }; // dürfen nicht enum sein da userdef entstehen können

        /// <summary>
        /// These arrays are static and not readonly, and the keyword properties return the array
        /// itself rather than a copy, so an element written through any instance is seen by all
        /// instances.
        /// </summary>
        static string[] _KeyWords_Action = new string[] { "SET", "WAIT", "JMP", "RET", "NOP", "GO", "STOP",
            "RCAM", "PLC", "SAVE", "BREAK", "START"
        };
        static string[] _KeyWords_Function = new string[] { "NSPD", "POL5", "PARA", "ABS", "SQRT", "LOG", "SIN", "COS", "EXP", "POW", "ROUND" };

        static string[] _KeyWords_IndexedOperation = new string[] { 
            "STA_USER", 
            "STA_CM", "STA_TP", "ISA", "IS", "IE", "OSA", "OS", "OE", "IA", 
            "OV", "TP", "CM" 
        };


        static string[] _KeyWords_FixOperation = new string[] { "REFFRQ", "CLR_ADR_STACK", "RESTART", "OFF", "BRKPT", "ERRRQ", "USER0", "USER1", "USER2", "USER3",
            "ERRRQ", "PCTRL", "ERR", "BRAKE", "ACCR", "DECR", "INV", "PAR", "REF","ROT_0", "INPOSTIME", "INPOSWND", "ACTPOSINC", "ENCTRL", "ACTFRQ", "ACTSPEED", "ACTTORQUE", "ACTCURRENT", 
            "ACTPOS", "REFPOS", "ACTVAL", "REFVAL", "EVPRG", "HALT", "OUTPUT", "INPUT", "CANSTAT", "REFPOSINC", "CANSTAT", "EGEARSPEED", "EGEARPOSINC", "EGEARPOS", "TP0INC", "TP1INC", "TP2INC",
            "TP3INC", "PLC_ID", "PLC_ISR0_EV_HIGH_EDGE",  "PLC_ISR0_EV_LOW_EDGE",  "PLC_ISR1_EV_HIGH_EDGE",  "PLC_ISR1_EV_LOW_EDGE",  "EVPRG",
            "STA_ERR", "STA_WRN", "STA_ERR_WRN", "STA_ACTIV", "STA_ROT_R", "STA_ROT_L", "STA_ROT_0", "STA_LIMIT", "STA_REF", "STA_BRAKE", "STA_OFF", "STA_C_RDY", "STA_WUV", "STA_WOV", 
            "STA_WIIT", "STA_WOTM", "STA_WOTI", "STA_WOTD", "STA_WIS", "STA_WFOUT", "STA_WFDIG", "STA_WIT", "STA_WTQ", "STA_INPOS", "STA_HOMATD", "STA_RAMP_ACTIV", "STA_RAMP_CONST", "STA_RCAM", "STA_PRACT" }; 


        /// <summary>
        /// Null until the first IsReservedVariableName call, which fills it from
        /// ReservedVariableNames and then reuses it.
        /// </summary>
        private List<string> IsReservedVariableName_List;

        public B_PLC_Definitions()
        {
        }

        #region Program Frame

        public virtual int MaxVarNameLength
        {
            get { return 31; }
        }

        public virtual string ProgramFrame(int ProgramNumber)
        {
            // The three leading newlines and the trailing one leave blank lines between frames
            // when several are appended to one text.
            return "\n\n\n" + 
                string.Format(Resource1.Text_NewProgramFrame, ProgramNumber) +
                "\n";
        }


        public virtual string NewProgramContent
        {
            get
            {
                // The date, the time and the user name are read on every get, so two reads can
                // give different headers; the resource text is expected to use placeholders {0} to
                // {3} in that order.
                return
                    string.Format(Resource1.Text_NewSmartPlcProgram, DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), OEM.ProgramName, Environment.UserName)
                    + ProgramFrame(0) +"\n";
            }
        }


        #endregion

        #region basic chars grp

        public virtual string VarBreakChar_Str
        {
            // Any character in this string ends a variable name token, for example "M1+Z2" breaks
            // at '+', and "H3[" breaks at '['.
            get { return WhiteSpaceString + BasicMathOperations + FunctionParameterListFrameCharacter + ArrayIndexFrameCharacter + _ExpressionSeperator; }
        }

        public virtual string BasicMathOperations
        {
            get { return _BasicMathOperations; }
        }

        public virtual string[] BasicComplexMathOperations
        {
            get { return _BasicComplexMathOperations; }
        }

        public virtual string WhiteSpaceString
        {
            get { return _WhiteSpaceString; }
        }
        #endregion

        #region key words grp
        public virtual string ProgramStartString
        {
            get { return _ProgramStartString; }
        }

        public virtual string ProgramEndString
        {
            get { return _ProgramEndString; }
        }

        public virtual string VarBlockStartString
        {
            get { return _VarBlockStartString; }
        }

        public virtual string VarBlockEndString
        {
            get { return _VarBlockEndString; }
        }

        public virtual string VarDefStartString
        {
            get { return _VarDefStartString; }
        }

        public virtual string ProgramLineStartString
        {
            get { return _ProgramLineStartString; }
        }

        public virtual char ProgramLineStartCharacter
        {
            // Takes the first character of the line start string, 'N' here; an override that
            // returns an empty string would make this throw.
            get { return ProgramLineStartString[0]; }
        }

        public virtual string CommentCharAsString
        {
            get { return _CommentCharAsString; }
        }

        public virtual string VarSeperatorString
        {
            get { return _VarSeperatorString; }
        }

        public virtual char CommentChar
        {
            // Gives ';', the same character that WhiteSpaceString and
            // EndOfOperationsInLineCharatersAsString also hold.
            get { return CommentCharAsString[0]; }
        }

        public virtual string FunctionParameterListFrameCharacter
        {
            get { return _FunctionParameterListFrameCharacter; }
        }


        public virtual string ArrayIndexFrameCharacter
        {
            get { return _ArrayIndexFrameCharacter; }
        }

        public virtual string UnkownVarTypePrefix
        {
            get { return _UnkownVarTypePrefix; }
        }


        public virtual string[] PlcVarPrefixes
        {
            get { return _PlcVarPrefixes; }
        }

        public virtual string EndOfOperationsInLineCharatersAsString
        {
            get { return _EndOfOperationsInLineCharatersAsString; }
        }

        static readonly string _EndOfOperationsInLineCharatersAsString = ";\r\n";

        public virtual string Command_Branch_JMP
        {
            get { return _Command_Branch_JMP; }
        }
        static readonly string _Command_Branch_JMP = "JMP";

        public virtual string Command_Branch_CALL
        {
            get { return _Command_Branch_CALL; }
        }
        static readonly string _Command_Branch_CALL = "CALL";



        public virtual string NumberStartSignChars
        {
            get { return _NumberStartSignChars; }
        }
        static readonly string _NumberStartSignChars = "-+";

        public virtual string FloatNumberChars
        {
            get { return _FloatNumberChars; }
        }
        /// <summary>
        /// Includes e, E, '-' and '+' so that an exponent form such as 1.5e-3 stays one token;
        /// IsInsideNumber accepts them at any position, so it is left to the caller to split 3-4 at
        /// the operator.
        /// </summary>
        static readonly string _FloatNumberChars = "0123456789.eE-+";


        public virtual string[] KeyWords_BlockFrame
        {
            get
            {
                // A new array is built on each get from the overridable properties, so overrides
                // show up here; "END" appears twice because both end strings are "END".
                return
                    new string[] {
                    ProgramStartString, ProgramEndString,VarBlockStartString, VarBlockEndString,
                    VarDefStartString,
                }
                ;
            }
        }

        public virtual string[] KeyWords_Action
        {
            get { return _KeyWords_Action; }
        }

        public virtual string[] KeyWords_Function
        {
            get { return _KeyWords_Function; }
        }

        public virtual string[] KeyWords_IndexedOperation
        {
            get { return _KeyWords_IndexedOperation; }
        }

        public virtual string[] KeyWords_FixOperation
        {
            get { return _KeyWords_FixOperation; }
        }
        #endregion


        public virtual bool IsValidVariableNameCharacter(char c)
        {
            // char.IsLetterOrDigit follows Unicode, so accented and other non-Latin letters and
            // digits also pass.
            return char.IsLetterOrDigit(c) || (c == '_');
        }



        public virtual bool IsStartOfNumber(char c, char nextC)
        {
            // A digit starts a number whatever nextC is; a sign starts one only when a digit
            // follows, so "-5" gives true and "-x" gives false.
            if (char.IsDigit(c))
                return true;
            return
                NumberStartSignChars.Contains(c) &&
                char.IsDigit(nextC);
        }

        public virtual bool IsInsideNumber(char c)
        {
            return FloatNumberChars.Contains(c);
        }


        /// <summary>
        /// Digits cannot start a name, so "1abc" fails here even though every one of its characters
        /// passes IsValidVariableNameCharacter.
        /// </summary>
        public virtual bool IsValidStartOfVariableName(char c)
        {
            return
                    char.IsLetter(c) || (c == '_')
                ;
        }

        public virtual bool IsValidVariableName(string s)
        {
            return IsValidVariableName(s, true);
        }

        /// <summary>
        /// An empty string throws IndexOutOfRangeException at s[0] instead of returning false; the
        /// loop checks the first character again, which always passes because every valid start
        /// character is also a valid name character. Example: "_M12" gives true, "M-1" fails at
        /// '-'.
        /// </summary>
        public virtual bool IsValidVariableName(string s, bool letterNeeded)
        {
            if (!IsValidStartOfVariableName(s[0])) return false;
            foreach (char c in s.ToCharArray())
            {
                if (!IsValidVariableNameCharacter(c)) return false;
            }

            return true;
        }


        public virtual bool IsReservedVariableName(string s)
        {
            // Because the list is kept after the first call, later changes to the keyword
            // properties or arrays do not reach it.
            if (IsReservedVariableName_List == null)
                IsReservedVariableName_List = ReservedVariableNames;
            // List.Contains uses ordinal string equality here, so the check is case-sensitive:
            // "SET" is reserved, "set" is not.
            return IsReservedVariableName_List.Contains(s);
        }


        /// <summary>
        /// Collects the action, block-frame, fixed-operation and function keywords plus CALL and
        /// JMP; the indexed-operation words such as STA_CM and the PlcVarPrefixes are not added, so
        /// IsReservedVariableName returns false for them.
        /// </summary>
        protected virtual List<string> ReservedVariableNames
        {
            get
            {
                List<string> l = new List<string>();
                l.AddRange(KeyWords_Action);
                l.AddRange(KeyWords_BlockFrame);
                l.AddRange(KeyWords_FixOperation);
                l.AddRange(KeyWords_Function);
                l.Add(Command_Branch_CALL);
                l.Add(Command_Branch_JMP);

                return l;
            }
        }
    }


}
