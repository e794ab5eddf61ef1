using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für Funktionen und Eigenschaften trans-device.
	/// </summary>
	public interface ISoftwareVersion : IComparable
	{
		/// <summary>
		/// Gibt zurück, ob die SW-Version mit einem wohlgeformten Versionsobjekt initialisiert wurde
		/// Im ansonsten lautet der String die Initialisierung und es können nur Rumpf-Operationen wie
		/// Vergleiche durchgeführt werden.
		/// </summary>
		bool IsValid { get; }
		/// <summary>
		/// Setzt oder gibt die Revision zurück
		/// </summary>
		UInt32 Correction{ get; set;}


		#region properties
		/// <summary>
		/// Setzt oder gibt das Hauptversionsupdate zurück
		/// </summary>
		int Major { get; set; }
		/// <summary>
		/// Setzt oder gibt das Untergeordnete Versionsupdate zurück
		/// </summary>
		UInt32 Minor { get; set; }
		/// <summary>
		/// Setzt oder gibt das Releaseupdate zurück
		/// </summary>
		UInt32 Release { get; set; }
		#endregion

		#region methods
		/// <summary>
		/// Declared so that implementations give a readable version text.
		/// </summary>
		string ToString();
		#endregion
		
		/// <summary>
		/// True when this version is greater than the other one.
		/// </summary>
		bool IsGreaterThan(ISoftwareVersion other);
		
		/// <summary>
		/// True when this version is lower than the other one.
		/// </summary>
		bool IsLowerThan(ISoftwareVersion other);

	}
}
