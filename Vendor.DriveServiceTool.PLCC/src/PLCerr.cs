using System;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.PLCC
{
	/// <summary>
	/// Error codes of the compiler and the text shown for each of them.
	/// </summary>
	public class PLCerr
	{
		#region Errorcodes
		/// <summary>
		/// Only FALSE (0) and NO_ERROR (1) have fixed values. Every later member is numbered by
		/// position, starting at 2 with INT_NUMBER. Inserting or reordering members changes the
		/// numbers of all members after it, so add new codes at the end.
		/// </summary>
		public enum ErrorCode
		{
			FALSE = 0,	//Translate the programme with errors.
			NO_ERROR = 1,	// Translate the programme without error.
			INT_NUMBER,	//Faulty Integer-Number (Hxxx).
			INOUT_NUMBER,	//Faulty number of used input/output.
			MERKER_NUMBER,	//Faulty Flag-Number (Mxxx).
			ERR_OPVALUE,	//Faulty set-value.
			TPX_NUMBER,	    //Faulty TraceProfile-number.
			TEXT_IS_DEF,	//Text already defined : DEF Hxxx = TEXT
			NAME_ERROR,	    //Error at name % TEXT(NAME), DEF .. = NAME. No name found, name contains special characters.
			NAMESIZE,	    //Error at name % TEXT(NAME), DEF .. = NAME. Name too long (max. 32 character).
			LINESIZE,	    //lines or variable texts too long or end of programme line cannot be found. Probably a comment character ';' is missing.
			PRG_NUMBER,	    //Error at new programme number.
			PRG_EXISTS,	    //New programme number still exists!
			PRG_RISING,	    //New programme number not in rising raw or error in command steps.
			MAX_CMD_LINES,	//Maximum command lines reached !
			NO_PRG_OR_TXT,	//No or faulty programme head % Pxx or Text declaration head  % TEXT(Name) found.
			ERR_VAR_TYPE,	//Unknown variable ! Variable not Integer Hxxx, Float Fxxx, Flag Mxxx, Timer Zxxx or Counter Cxxx.
			COUNTER_NUMBER,	//Faulty Counter-Number (Cxxx).
			ERR_OPERATOR,	//Faulty Set-Operator.
			DEF_ERROR,      //Unknown command during text definition ! Example for definition: DEF Hxx = Name_of_Hxx.
			LABEL_NUMBER,	//Error at lable adressing (Nxxx).
			JMP_NUMBER,	    //Faulty jump destination. Example: JMP (...) Nxxx; JMP (...) END.
			ERR_CLOSING,	//Missing bracket ']' at end of print.
			FLOAT_NUMBER,	//Faulty Float-Number (Fxxx).
			ERR_JMPVALUE,	//Faulty benchmark figure. Jumps can only be made to Null or unlike Null. Example: JMP( Hxxx = 0 ) Nyyy; JMP( Fxxx != 0.0 ) Nyyy.
			INTERNAL_ERROR,	//Internal error.
            TIMER_NUMBER,	//Faulty Timer-Number (Zxxx).
            ID_NOT_IMPLEMENTED, 
			GO_OPERATION,	//Unknown GO-command (GO W A/R Hxx, GO A/R Hxx, GO 0+Hxx, GO 0).
			OPCODE,	        //Unexpected assignation or unkown command.
			LABEL_NOT_FOUND,//Jump destination JMP (...) Nxxx not available.
			NO_RISING_LABEL,//Command sequence not in rising raw. Probably wrong name of lable.
			LABEL_IS_USED,	//Label (Nxxx) is already used in programme.
			NO_LABEL,	    //Unkown command or missing comment character. An programme line does not start with a lable (Nxxx) or an END-assignation.
			MISSING_TXT_END,//Missing END-assignation of Text declaration % TEXT(Name) ...END.
			MISSING_PRG_END,//Missing END-assignation of programme % Pxx ... END.
			MISSING_PRG,	//No programme % Pxx ... END or program-head %Pxx found.
			INTERN_ERR_PRG,	//Internal error at program definition.
			ID_PROG_NOT_FOUND,	// Id Programm Exception not implemented
			ERR_INTERN_END,	//Internal error at checking syntax. No end of program in precompiled code found.
			SYN_ERR_LABEL,	//Error at checking syntax. Label not found.
			MAX_ERR,	    //Maximum of errors reached.
			SYNTAXERROR,	//Syntax check ends with error.
			ID_ONLY_PRG_CNT_ERR,
			ERR_PRG_HEAD,	//Error in prograsm head, compiling abort.
			ERR_RENUM,	    //Error at new-numbering of programme sequence.
			ERR_INTERNAL_COMPILER,
            ERR_VARDEF_EXISTS,
            // Codes of other compiler versions that the cline channel (020) and the CDD3000 kernel (037)
            // test for and this version does not return.
            INVALID = 0x100, UNKNOWN_PARAMETER, WRONG_ADRESS, Empty_Line, Unknown_command, Malformed_Parameter
		}
		#endregion

		#region Errortexts
		/// <summary>
		/// Not every code has a text here. ErrorString falls back to the bare name for codes that
		/// are not in this dictionary. Most texts begin with a space, so the formatted output shows
		/// two spaces after the arrow, for example "INT_NUMBER -&gt;  Faulty Integer-Number
		/// (Hxxx).". The last three entries have no leading space.
		/// </summary>
		static Dictionary<ErrorCode, string> ErrorText = new Dictionary<ErrorCode, string>() { 
			{ ErrorCode.NO_ERROR, " Translate the programme without error."},
			{ ErrorCode.NO_LABEL, " Unknown command or missing comment character. Programme line does not start with a lable (Nxxx) or an END-assignation."},
			{ ErrorCode.LINESIZE, " lines or variable texts too long or end of programme line cannot be found. Probably a comment character ';' is missing."},
			{ ErrorCode.INTERNAL_ERROR, " Internal error of interpreter."},
			{ ErrorCode.LABEL_NUMBER, " Error at lable adressing (Nxxx)."},
			{ ErrorCode.OPCODE, " Unexpected assignation or unknown command."},
			{ ErrorCode.JMP_NUMBER, " Faulty jump destination. Example: JMP (...) Nxxx; JMP (...) END."},
			{ ErrorCode.LABEL_IS_USED, " Label (Nxxx) is already used in programme."},
			{ ErrorCode.MISSING_PRG_END, " Missing END-assignation of programme % Pxx ... END." },
			{ ErrorCode.NAME_ERROR, " Error at name % TEXT(NAME), DEF .. = NAME. No name found, name contains special characters."},
			{ ErrorCode.NAMESIZE, " Error at name % TEXT(NAME), DEF .. = NAME. Name too long (max. 32 characters)."},
			{ ErrorCode.NO_PRG_OR_TXT, " No or faulty programme head % Pxx or Text declaration head  % TEXT(Name) found."},
			{ ErrorCode.DEF_ERROR, " Unknown command during text definition ! Example for definition: DEF Hxx = Name_of_Hxx."},
			{ ErrorCode.TEXT_IS_DEF, " Text definition % TEXT(Name) already made."},
			{ ErrorCode.COUNTER_NUMBER, " Faulty Counter-Number (Cxxx)."},
			{ ErrorCode.FLOAT_NUMBER, " Faulty Float-Number (Fxxx)."},
			{ ErrorCode.INT_NUMBER, " Faulty Integer-Number (Hxxx)."},
			{ ErrorCode.MERKER_NUMBER, " Faulty Flag-Number (Mxxx)."},
			{ ErrorCode.TIMER_NUMBER, " Faulty Timer-Number (Zxxx)."},
			{ ErrorCode.ERR_VAR_TYPE, " Unknown variable ! No variable type integer Hxxx, Float Fxxx, Flag Mxxx, Timer Zxxx or Counter Cxxx."},
			{ ErrorCode.ERR_OPERATOR, " Faulty Set-Operator."},
			{ ErrorCode.MISSING_TXT_END, " Missing END-assignation of Text declaration % TEXT(Name) ...END."},
			{ ErrorCode.MISSING_PRG, " No programme % Pxx ... END or program-head %Pxx found."},
			{ ErrorCode.INOUT_NUMBER, " Faulty number of used input/output."},
			{ ErrorCode.ERR_OPVALUE, " Faulty set value."},
			{ ErrorCode.ERR_CLOSING, " Missing bracket ']' at end of print."},
			{ ErrorCode.ERR_JMPVALUE, " Faulty benchmark figure. Jumps can only be made to Null or unlike Null. Example: JMP( Hxxx = 0 ) Nyyy; JMP( Fxxx != 0.0 ) Nyyy."},
			{ ErrorCode.LABEL_NOT_FOUND, " Jump destination JMP (...) Nxxx not available."},
			{ ErrorCode.NO_RISING_LABEL, " Command sequence not in rising raw. Probably wrong name of lable."},
			{ ErrorCode.ERR_RENUM, " Error at new-numbering of programme sequence."},
			{ ErrorCode.GO_OPERATION, " Unknown GO-command (GO W A/R Hxx, GO A/R Hxx, GO 0+Hxx, GO 0)."},
			{ ErrorCode.PRG_NUMBER, " Error at new program number."},
			{ ErrorCode.PRG_RISING, " Program number not in rising raw or error in command steps."},
			{ ErrorCode.INTERN_ERR_PRG, " Internal error at program definition."},
			{ ErrorCode.SYN_ERR_LABEL, " Error at checking syntax. Label not found."},
			{ ErrorCode.MAX_CMD_LINES, " To many commands, not enough memory."},
			{ ErrorCode.ERR_INTERN_END, " Internal error at checking syntax. No end of program in precompiled code found."},
			{ ErrorCode.ERR_PRG_HEAD, " Error in prograsm head, compiling abort."},
			{ ErrorCode.PRG_EXISTS, " Program number still exists!"},
			{ ErrorCode.MAX_ERR, "Maximum number of errors of 30 errors exceeded. Syntax check aborted." },
			{ ErrorCode.SYNTAXERROR, "Syntax check ends with error."},
			{ ErrorCode.ERR_VARDEF_EXISTS, "Another definition for this variable already exists."},
		};
		#endregion

		#region public static Fuctions
		/// <summary>
		/// Never throws for a defined code. When the code has no text, the dictionary lookup throws
		/// KeyNotFoundException, which the empty catch swallows. The method then returns only the
		/// enum name, for example "TPX_NUMBER".
		/// </summary>
		public static string ErrorString(ErrorCode err)
		{
			try
			{
				// Format is name, " -> ", then the text. A code cast from an undefined number has
				// no text, and ToString gives its digits instead of a name.
				return err.ToString() + " -> " + ErrorText[err];
			}
			catch { }
			return err.ToString();
		}
		#endregion
	}
}
