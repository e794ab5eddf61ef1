using System;

using Vendor.DriveServiceTool.Interface_ParaSet;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Schnittstelle für Arbeiten mit einer PLC-Variablen
	/// </summary>
	public interface IPlcVar
	{		
		/// <summary>
		/// Declared on the interface so that two variables can be compared by value instead of by
		/// reference.
		/// </summary>
		bool Equals(object obj);
		/// <summary>
		/// Keep consistent with Equals, so that equal variables give equal hash codes when used as
		/// keys.
		/// </summary>
		int GetHashCode();
		
		/// <summary>
		/// Alias für die Variable einf. gehalten
		/// </summary>
		string Alias { get; set; }

		/// <summary>
		/// Variable name formatted for display.
		/// </summary>
		string FormattedName { get; }
				
		/// <summary>
		/// Index der Variable ausgelesen
		/// </summary>
		int Index { get; set; }

		/// <summary>
		/// Länge des Index der Variablen
		/// </summary>
		int IndexLength { get; set; }

		/// <summary>
		/// gibt die maximale zulässiges Präfixlänge zurück
		/// </summary>
		int MaxVarPrefixLength { get; }
		
		/// <summary>
		/// Prüft, ob der übergebene String ein Variablenpräfix ist
		/// </summary>
		/// <param name="PrefixToTest">Zu testendes Präfix</param>
		/// <returns>bool, ob Präfix</returns>
		bool IsPlcVarPrefix(string PrefixToTest);

		/// <summary>
		/// Variablenname des PLCVar-Parameters
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// scannt String ab der Startposition auf Variablenpräfix mit anheftendem Namen
		/// </summary>
		/// <param name="str">zu parsender String</param>
		/// <param name="pos">Startposition des Scans</param>
		/// <param name="varType">Typ der gefundenen Plc-Variable</param>
		/// <param name="var">die gefundene Variable</param>
		int ScanIndexOfVariable(string str, int pos, out PlcVarTyp varType, out string var);

		/// <summary>
		/// Gibt den Variabletyp anhand des Variablenpräfixes aus
		/// </summary>
		/// <param name="varPrefix">Prefix, nach dessen Variabletypen gesucht wird.</param>
		/// <returns>vorkommender Variabletyp</returns>
		PlcVarTyp TypeOfPrefix(string varPrefix);

		/// <summary>
		/// scannt String ab Stringanfang auf Variablenpräfix mit anheftendem Namen
		/// </summary>
		/// <param name="str">zu parsender String</param>
		/// <param name="varType">Typ der gefundenen Plc-Variable</param>
		/// <param name="var">die gefundene Variable</param>
		int ScanIndexOfVariable(string str, out PlcVarTyp varType, out string var);
		
		/// <summary>
		/// Gibt Präfix eines bestimmten Variablentypes wieder
		/// </summary>
		/// <param name="type">Zu bestimmender Variablentyp</param>
		/// <returns>erlaubtes Präfix des Variablentyps</returns>
		string VarPrefix(PlcVarTyp type);

		/// <summary>
		/// Type of the variable; VarPrefix and TypeOfPrefix map between this type and its prefix.
		/// </summary>
		PlcVarTyp Type { get; set; }
	}
}
