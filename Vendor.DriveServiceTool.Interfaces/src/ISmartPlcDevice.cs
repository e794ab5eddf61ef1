using System;
using Vendor.DriveServiceTool.Interface_ParaDevice;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für die Funktionen und Eigenschaften
	///                einer Schnittstelle zur Parametrierung von Antrieben.
	///                Verwendbar für unterschiedliche Antriebstypen.
	/// </summary>

	#region InterfaceDefinition
	public interface ISmartPlcDevice : IParaDevice
	{	
		#region Properties
		/// <summary>
		/// gibt wahr wenn programm binärdaten statt string enthält
		/// </summary>
		bool IsBinaryProgram { get; }
		
		/// <summary>
		/// Setzt Programm für SPS. Das Arrayformat entspricht der Folge von SPS-Befehlen des Offset-Formats.
		/// </summary>
		void PLC_SetProgram(UInt32[] Program);
		
		/// <summary>
		/// Gibt das Programm der SPS in Offset-Darstellung zurück
		/// </summary>
		/// <returns>Das Programm der SPS als Folge von SPS-Befehlen</returns>
		UInt32[] PLC_GetProgram();

		/// <summary>
		/// Setzt Programm für SPS. Das Programm befindet sich im XML-Format.
		/// </summary>
		void PLC_SetProgramString(string Program);

		/// <summary>
		/// Gibt das Programm der SPS im XML-Format zurück
		/// </summary>
		/// <returns>Das Programm der SPS im XML-Format</returns>
		string PLC_GetProgramString();
		
		
		/// <summary>
		/// gibt an, ob online geladene oder aufgezeichnete Programme gespeichert werden können
		/// </summary>
		bool PLC_Can_SaveOrLoad_Program_Offline { get; }
		
		/// <summary>
		/// gibt die Programmgrößenbeschränkung an im Worten
		/// </summary>
		int PLC_MaxProgramSize { get; }

		/// <summary>
		/// Einschalten des Debug-Modus (Breakpoints, Einzelschritt).
		/// </summary>
		bool PLC_Debug_On { get; set; }
		
		/// <summary>
		/// Refreshes the cached debug status.
		/// </summary>
		void PLC_Debug_UpdateStatusAnyTime();
		
		
		/// <summary>
		/// Startet den Kodeinterpreter für die SPS im Debug-Modus.
		/// </summary>
		bool PLC_Debug_Start { get; set; }

		/// <summary>
		/// Stoppt den Kodeinterpreter für die SPS im Debug-Modus. -> "Reset"
		/// </summary>
		bool PLC_Debug_Stop { get; set; }

		/// <summary>
		/// Unterbricht den Kodeinterpreter für die SPS im Debug-Modus.
		/// </summary>
		bool PLC_Debug_Halt { get; set; }

		/// <summary>
		/// Prüft, ob der Debug-Breakpoint gelöscht werden kann.
		/// </summary>
		bool PLC_Can_Debug_Stop { get; }

		/// <summary>
		/// Prüft, ob der Debug-Breakpoint nachträglich gesetzt werden kann.
		/// </summary>
		bool PLC_Can_Debug_Halt { get; }

		/// <summary>
		/// Aktuellen Positionszeiger für den Breakpoint der SPS setzen bzw. auslesen
		/// </summary>
		IPLC_SequencePosition PLC_Debug_BreakPoint { get; set; }

		/// <summary>
		/// Aktuellen Positionszeiger der SPS-Debugausgabe setzen bzw. auslesen
		/// </summary>
		IPLC_SequencePosition PLC_Debug_ActualSequencePosition { get; set; }

		/// <summary>
		/// Prüft, ob Breakpoint auf nächste Linie gesetzt werden kann
		/// </summary>
		bool ActualSequencePosition_is_NextLine { get; }

		/// <summary>
		/// Prüft, ob im undebuggten Modus ein Fehler aufgetreten ist, der verursacht, daß kein Debugging an dieser Stelle stattfindet.
		/// </summary>
		bool PLC_Debug_IsRunTimeError { get; }
		
	
		/// <summary>
		/// Program position of the last runtime error; meaningful when PLC_Debug_IsRunTimeError is
		/// true.
		/// </summary>
		IPLC_SequencePosition PLC_Debug_RunTimerErrorPosition { get; }

		/// <summary>
		/// Parameter holding the integer variables of the controller.
		/// </summary>
		IPara PLC_VarInt { get; }
		/// <summary>
		/// Parameter holding the floating-point variables.
		/// </summary>
		IPara PLC_VarFloat { get; }
		/// <summary>
		/// Parameter holding the flags.
		/// </summary>
		IPara PLC_VarFlag { get; }
		/// <summary>
		/// Parameter holding the timers.
		/// </summary>
		IPara PLC_VarTimer { get; }
		/// <summary>
		/// Parameter holding the counters.
		/// </summary>
		IPara PLC_VarCounter { get; }
		
		/// <summary>
		/// gibt zurück, ob das Device im Kompilierten Modus Singlesteppen kann
		/// </summary>
		bool PLC_Debug_HasSingleStep {get;}
		/// <summary>
		/// macht eine ganze Zeile
		/// </summary>
		void PLC_Debug_SingleStep();
		#endregion Properties_PlcControl

		#region GUI-Dialog_MethodManagement
		/// <summary>
		/// Erstellt ein lokales PLC-Positions- und Befehlsobjekt zur Validierung der übernommenen Sequenz.
		/// </summary>
		IPLC_SequencePosition Factory_PlcPosition { get; }
		#endregion
	

		#region oldIndexImplementation_and_ImplementationOfNewPlcPrograms
		/// <summary>
		/// gibt die alte die indexbasierte SPS-Schnittstelle der ALVERO zurück
		/// </summary>
		IClinePLC PLC { get; }
		/// <summary>
		/// gibt die neue Implementation der SPS-Schnittstelle zurück
		/// </summary>
		IClinePLC newPLC { get; }

		/// <summary>
		/// ändert oder gibt den Programmzustand aus (Debug, ausgeführt, nicht ausgeführt)
		/// </summary>
		PLC_Status PLC_State { get; set; }
		
		/// <summary>
		/// aktualisiert den Programmzustand in den Cache
		/// </summary>
		void PLC_State_Update_Cache();

		/// <summary>
		/// gibt einen Watch-Parameter für eine PLC-Variable zurück
		/// </summary>
		ISubPara GetWatchParameter(IPlcVar var);
		
		/// <summary>
		/// gibt den zuletzt im Cache zwischengespeicherten Programmzustand zurück
		/// </summary>
		PLC_Status PLC_State_Cached { get; }
		#endregion
	}
	#endregion
}
