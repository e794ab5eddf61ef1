using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// The numbers are the message types the syntax processor reports: 0 normal, 1 warning, 2 error.
	/// </summary>
	public enum IClinePLC_ParserMessageTypes
	{
		INFORMATION = 0,
		Info = 0,
		Warning = 1,
		ERROR = 2,
		Err = 2,
		Error = 2,
	}

	public delegate void IClinePLC_ParserInfoDelegate(uint Line, IClinePLC_ParserMessageTypes MessageType, string Message);

	/// <summary>
	/// The compiler of a device's PLC program.
	/// </summary>
	public interface IClinePLC
	{
		event IClinePLC_ParserInfoDelegate ParserInfo;
		double CompilerVersion { get; set; }
		IPLC_Definitions PLCDef { get; }
		int RenumStep { get; }
		int StartingLineLabel { get; }
		bool Syntax_IsProgramNameAllowed { get; }
		int VariableIndexLen { get; }
		bool CheckSyntax(String Source);
		bool Compile(String Source, out UInt32[] Data);
		bool DeCompile(UInt32[] Data, out String Source);
		void ClearSubscribers_Event_ParserInfo();
	}
}
