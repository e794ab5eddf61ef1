/*
 * Declares three contracts. IPLC adds an executable path and an option list to an IDmObject node.
 * IPLC_Definitions supplies the lexical rules of a program language as strings, characters,
 * keyword arrays and character tests, plus a frame string per program number.
 * IPLC_SequencePosition is a settable Program and LineLabel pair.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{	
	public interface IPLC : Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{      			
		string ExecutablePath		
		{			
			get;		
		}
		
		string[] OptionList 
		{
			get;
		}
	}

	public interface IPLC_Definitions
	{
		string ArrayIndexFrameCharacter
		{
			get;
		}

		string[] BasicComplexMathOperations
		{
			get;
		}
		string BasicMathOperations
		{
			get;
		}
		string Command_Branch_CALL
		{
			get;
		}
		string Command_Branch_JMP
		{
			get;
		}	
		/// <summary>
		/// CommentChar and CommentCharAsString, like ProgramLineStartCharacter and
		/// ProgramLineStartString, expose a char form and a string form side by side.
		/// </summary>
		char CommentChar
		{
			get;
		}
		
		string CommentCharAsString
		{
			get;
		}
		
		string EndOfOperationsInLineCharatersAsString
		{
			get;
		}
		
		string FloatNumberChars
		{
			get;
		}	

		string FunctionParameterListFrameCharacter
		{
			get;
		}

		string [] KeyWords_Action
		{
			get;
		}
		
		string [] KeyWords_BlockFrame
		{
			get;
		}
		
		string [] KeyWords_FixOperation
		{
			get;
		}
		
		string [] KeyWords_Function
		{
			get;
		}
		
		string [] KeyWords_IndexedOperation
		{
			get;
		}
		
		int MaxVarNameLength
		{
			get;
		}
		
		string NewProgramContent
		{
			get;
		}
		
		string NumberStartSignChars
		{
			get;
		}
				
		string [] PlcVarPrefixes
		{
			get;
		}
		
		string ProgramEndString
		{
			get;
		}
		
		char ProgramLineStartCharacter
		{
			get;
		}
		
		string ProgramLineStartString
		{
			get;
		}
		
		string ProgramStartString
		{
			get;
		}

		string UnkownVarTypePrefix
		{
			get;
		}
		
		string VarBlockEndString
		{
			get;
		}
		
		string VarBlockStartString
		{
			get;
		}

		string VarBreakChar_Str
		{
			get;
		}
		
		string VarDefStartString
		{
			get;
		}
		
		string VarSeperatorString
		{
			get;
		}
		
		string WhiteSpaceString
		{
			get;
		}

		bool IsInsideNumber(char c);
		bool IsReservedVariableName(string s);
		/// <summary>
		/// Takes the following character as well, so the decision can rest on one character of
		/// lookahead.
		/// </summary>
		bool IsStartOfNumber(char c, char nextC);
		bool IsValidStartOfVariableName(char c);
		bool IsValidVariableName(string s);
		
		bool IsValidVariableName(string s, bool letterNeeded);
		bool IsValidVariableNameCharacter(char c);

		string ProgramFrame(int ProgramNumber);
	}

	public interface IPLC_SequencePosition
	{
		int Program
		{
			get; set;
		}

		int LineLabel
		{
			get; set;
		}

	}
}
