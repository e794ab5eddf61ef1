using System;

using Vendor.VisualTools.Interface_DataManager;
using Vendor.VisualTools.Interface_ConfigurableSetting;
using Vendor.VisualTools.Interface_GraficUserInterface;


namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für Funktionen zum Zugriff auf ein Subparameter eines Antriebs.
	/// </summary>
	public interface ISubPara : IDmComObject, ICultureDictionaryClient
	{
		/// <summary>
		/// Id of the parameter this subparameter belongs to.
		/// </summary>
		uint ParaId { get; }
		
		/// <summary>
		/// Displayed unit of the value.
		/// </summary>
		string Unit { get; }
		
		/// <summary>
		/// Starts reading the unit asynchronously; EndGetUnit returns the result.
		/// </summary>
		void BeginGetUnit(OnlineAccessPriority prio, AsyncCallback callback);
		/// <summary>
		/// Starts reading the unit for the given device and base unit.
		/// </summary>
		void BeginGetUnit(IParaDevice device, string baseUnit, OnlineAccessPriority prio, AsyncCallback callback);
		/// <summary>
		/// Completes a BeginGetUnit call and returns the unit.
		/// </summary>
		string EndGetUnit(IAsyncResult ar);
		
		/// <summary>
		/// Base unit from which Unit is derived.
		/// </summary>
		string BaseUnit { get; }

		/// <summary>
		/// setzt den parameterwert auf den default wert zurück
		/// </summary>
		void Reset();
		
		/// <summary>
		/// Converts a value to its native string form.
		/// </summary>
		string ObjectToNativeString(object Value);

		/// <summary>
		/// Formats a value for display.
		/// </summary>
		string AsFormattedString(object Value);

		/// <summary>
		/// Value as object, in the type given by NativeDataType.
		/// </summary>
		object AsObject { set; get; }
		
		/// <summary>
		/// Value as formatted text.
		/// </summary>
		string AsString { set; get; }
		
		/// <summary>
		/// Value as native text, without display formatting.
		/// </summary>
		string AsNativeString { get; set; }

		/// <summary>
		/// Value as double.
		/// </summary>
		double AsDouble { set; get; }

		/// <summary>
		/// Value as unsigned 64-bit integer.
		/// </summary>
		UInt64 AsUnsigned { set; get; }

		/// <summary>
		/// Value as signed 64-bit integer.
		/// </summary>
		Int64 AsInt { set; get; }

		/// <summary>
		/// Rounds a value to this parameter's precision.
		/// </summary>
		double Round(double val);




		/// <summary>
		/// Lesen der Nutzdaten als Object
		/// </summary>
		IAsyncResult BeginRead(OnlineAccessPriority prio, AsyncCallback asyncCallback);
		/// <summary>
		/// Same as the overload with a priority, using the default priority.
		/// </summary>
		IAsyncResult BeginRead(AsyncCallback asyncCallback);

		/// <summary>
		/// Completes a BeginRead call and returns the value as object.
		/// </summary>
		object EndRead(IAsyncResult ar);
		
		/// <summary>
		/// Lesen der Nutzdaten als String
		/// </summary>
		string EndReadAsString(IAsyncResult ar);
		
		/// <summary>
		/// Lesen der Nutzdaten als double
		/// </summary>
		double EndReadAsDouble(IAsyncResult ar);
		
		/// <summary>
		/// Lesen der Nutzdaten als UInt64
		/// </summary>
		UInt64 EndReadAsUnsigned(IAsyncResult ar);
		
		/// <summary>
		/// Lesen der Nutzdaten als Int64
		/// </summary>
		Int64 EndReadAsInt(IAsyncResult ar);


		/// <summary>
		/// Schreiben der Nutzdaten als String
		/// </summary>
		IAsyncResult BeginWrite(string str, OnlineAccessPriority prio, AsyncCallback asyncCallback);
		/// <summary>
		/// Overloads without a priority use the default priority.
		/// </summary>
		IAsyncResult BeginWrite(string str, AsyncCallback asyncCallback);

		/// <summary>
		/// Schreiben der Nutzdaten als double
		/// </summary>
		IAsyncResult BeginWrite(double value, OnlineAccessPriority prio, AsyncCallback asyncCallback);
		/// <summary>
		/// Starts writing a double with the default priority.
		/// </summary>
		IAsyncResult BeginWrite(double value, AsyncCallback asyncCallback);

		/// <summary>
		/// Schreiben der Nutzdaten als UInt64
		/// </summary>
		IAsyncResult BeginWrite(UInt64 value, OnlineAccessPriority prio, AsyncCallback asyncCallback);
		/// <summary>
		/// Starts writing an unsigned value with the default priority.
		/// </summary>
		IAsyncResult BeginWrite(UInt64 value, AsyncCallback asyncCallback);

		/// <summary>
		/// Schreiben der Nutzdaten als Int64
		/// </summary>
		IAsyncResult BeginWrite(Int64 value, OnlineAccessPriority prio, AsyncCallback asyncCallback);
		/// <summary>
		/// Starts writing a signed value with the default priority.
		/// </summary>
		IAsyncResult BeginWrite(Int64 value, AsyncCallback asyncCallback);

		/// <summary>
		/// Completes any BeginWrite call; pass the IAsyncResult that BeginWrite returned.
		/// </summary>
		void EndWrite(IAsyncResult ar);
		
		/// <summary>
		/// Lesen und Schreiben der Nutzdaten ohne Datenkonvertierung.
		/// </summary>
		string DirectAsString { get; set; }
		/// <summary>
		/// Direct access as double, without conversion.
		/// </summary>
		double DirectAsDouble { get; set; }
		/// <summary>
		/// Direct access as unsigned value, without conversion.
		/// </summary>
		UInt64 DirectAsUnsigned { get; set; }
		/// <summary>
		/// Direct access as signed value, without conversion.
		/// </summary>
		Int64 DirectAsInt { get; set; }
		
		
		/// <summary>
		/// technischer Datentyp
		/// </summary>
		Type NativeDataType { get; }

		/// <summary>
		/// technischer Eingabedatentyp
		/// </summary>
		Type NativeEditDataType { get; }

		/// <summary>
		/// Schnittstelle für minimales Wert auf Parametereben,
		/// wenn vorhanden, ansonsten null
		/// </summary>
		object OMin { get; }
		/// <summary>
		/// Minimum as double.
		/// </summary>
		double Min { get; }
		/// <summary>
		/// Minimum as unsigned value.
		/// </summary>
		UInt64 UMin     { get; }
		/// <summary>
		/// Minimum as signed value.
		/// </summary>
		Int64  IMin     { get; }
		/// <summary>
		/// Minimum as text.
		/// </summary>
		string SMin     { get; }
		
		/// <summary>
		/// Schnittstelle für maximalen Wert auf Parametereben,
		/// wenn vorhanden, ansonsten null
		/// </summary>
		object OMax { get; }
		/// <summary>
		/// Maximum as double.
		/// </summary>
		double Max { get; }
		/// <summary>
		/// Maximum as unsigned value.
		/// </summary>
		UInt64 UMax     { get; }
		/// <summary>
		/// Maximum as signed value.
		/// </summary>
		Int64  IMax     { get; }
		/// <summary>
		/// Maximum as text.
		/// </summary>
		string SMax     { get; }

		/// <summary>
		/// nativer Defaultwert im Eingabeformat
		/// </summary>
		object ODefault { get; }
		/// <summary>
		/// Default value as double.
		/// </summary>
		double Default { get; }
		/// <summary>
		/// Default value as unsigned value.
		/// </summary>
		UInt64 UDefault { get; }
		/// <summary>
		/// Default value as signed value.
		/// </summary>
		Int64 IDefault  { get; }
		/// <summary>
		/// Default value as text.
		/// </summary>
		string SDefault { get; }

		/// <summary>
		/// maximale String-Länge
		/// </summary>
		int MaxStringLength { get; }

		/// <summary>
		/// nativer Datentypgröße
		/// </summary>
		int ByteSize { get; }

		/// <summary>
		/// besitzt der Parameter einen numerischen Wert
		/// </summary>
		bool IsNumerical { get; }

		/// <summary>
		/// verfügt über negative Zahlen als Wert
		/// </summary>
		bool IsSignedNumerical { get; }

		/// <summary>
		/// kann als Hexwert dargestellt werden
		/// </summary>
		bool IsHex { get; }

		/// <summary>
		/// kann als Binwert dargestellt werden
		/// </summary>
		bool IsBin { get; }

		/// <summary>
		/// hat Hexwert BitIntrotext
		/// </summary>
		bool IsBitText { get; }

		/// <summary>
		/// besitzt der Parameter Listenzuordungswerte 
		/// </summary>
		bool IsList { get; }

		/// <summary>
		/// gibt die Liste der zulässigen Eingabe- bzw. Ausgabewerte wieder
		/// (gibt null wenn Wertebereich intervalliert)
		/// </summary>
		string[] RangeAsList { get; }

		/// <summary>
		/// gibt die Liste der zulässigen Eingabe- bzw. Ausgabe-Intrepretationen wieder
		/// (gibt null wenn Wertebereich intervalliert)
		/// </summary>
		string[] RangeIntroAsList { get; }

		/// <summary>
		/// besitzt der Parameter zu gewissen Index-Werten (Listeneinträge) Gruppenzuordnungswerte 
		/// </summary>
		Guid[] GroupReferencesOfRange { get; }

		/// <summary>
		/// Gibt die Listen-Bedeutung eines Wertes wieder
		/// (gibt null wenn Wertebereich intervalliert)
		/// </summary>
		string ValueIntroduction(object Value);

		/// <summary>
		/// Gibt die Guid einer zugehörigen Dictionary-Gruppe zur angegebenen Listwert-Bedeutung
		/// </summary>
		/// <param name="Value">Zu untersuchender Wert. Achtung, Listenwert, nicht Listenbedeutung!</param>
		/// <returns>Guid des zugehörige Dictionaries oder Guid.Empty wenn nicht vorhanden</returns>
		Guid ValueGroupReference(object Value);

		/// <summary>
		/// Anzuzeigende Dictionaryguid für den Parameter.
		/// </summary>
		Guid ActualGroupReference { get;}

		/// <summary>
		/// Name des Datentyps
		/// </summary>
		string DataTypeName { get; }

		/// <summary>
		/// interner Name des Visualisierungstyps
		/// </summary>
		ShowTypes ShowType { get; }

		/// <summary>
		/// Parse als Object ergebnislos bei falscher Eingabe
		/// </summary>
		object Parse( string sValue );
		
		/// <summary>
		/// Parses without throwing; returns false when the input is invalid.
		/// </summary>
		bool TryParse(string sValue, out int oVal);
		
		/// <summary>
		/// Parses as a signed 64-bit integer; returns false on invalid input.
		/// </summary>
		bool TryParse(string sValue, out Int64 oVal);
		
		/// <summary>
		/// Parses as an unsigned 32-bit integer; returns false on invalid input.
		/// </summary>
		bool TryParse(string sValue, out UInt32 oVal);
		
		/// <summary>
		/// Parses as an unsigned 64-bit integer; returns false on invalid input.
		/// </summary>
		bool TryParse(string sValue, out UInt64 oVal);
		
		/// <summary>
		/// Parses as a double; returns false on invalid input.
		/// </summary>
		bool TryParse(string sValue, out double oVal);

		/// <summary>
		/// Checks whether a value is acceptable for this parameter.
		/// </summary>
		bool CheckValue( object val );

		/// <summary>
		/// Array aller Strings auf den Stellen, an denen der Parameter Sonderbitmaske hat
		/// </summary>
		string[] BitNames { get; }

		/// <summary>
		/// Array aller IntroString auf den Stellen, an denen der Parameter Sonderbitmaske hat
		/// </summary>
		string[] BitIntros { get; }
		
		/// <summary>
		/// Besitzt der Parameter Sonderbitbezeichnungen
		/// </summary>
		bool IsNativeBitText { get; }
		
		/// <summary>
		/// Leselevel des Parameters
		/// </summary>
		uint ReadLevel { get; }

		/// <summary>
		/// Schreiblevel des Parameters
		/// </summary>
		uint WriteLevel { get; }

		/// <summary>
		/// Prüft, ob Parameter mit level gelesen werden kann
		/// </summary>
		bool IsReadable(uint level);

		/// <summary>
		/// gibt wieder, ob der Parameter aktuell erlaubterweise gelesen werden kann
		/// </summary>
		bool IsReadable();

		/// <summary>
		/// Prüft, ob Parameter mit level geschrieben werden kann
		/// </summary>
		bool IsWriteable(uint level);

		/// <summary>
		/// gibt wieder, ob der Parameter aktuell erlaubterweise geschrieben werden kann
		/// </summary>
		bool IsWriteable();
		
		/// <summary>
		/// gibt an, ob der Parameter im Zuge eines Parameterprozesses ggf. ausgelesen werden soll bzw. muß
		/// </summary>
		bool IsProcessSuitable { get; }
	}
}
