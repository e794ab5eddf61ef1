using System;
using System.Collections.Generic;

using Vendor.VisualTools.Interface_DataManager;
using Vendor.VisualTools.Interface_ConfigurableSetting;
using Vendor.VisualTools.Interface_GraficUserInterface;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für logische Strukturierung von Parametersätzen.
	/// </summary>
	public interface IParaSet : IParaGroup
	{
		/// <summary>
		/// Stores this set permanently, covering all groups.
		/// </summary>
		void Save();
		/// <summary>
		/// Stores only the groups whose flags are set.
		/// </summary>
		void Save(bool[] saveGroups);
		/// <summary>
		/// Stores this set permanently at the given user level.
		/// </summary>
		void Save(uint level);
		/// <summary>
		/// Stores the flagged groups at the given user level.
		/// </summary>
		void Save(bool[] saveGroups, uint level);
		/// <summary>
		/// Resets the parameters of this set to their defaults.
		/// </summary>
		void Reset();
		/// <summary>
		/// Extended reset of this set.
		/// </summary>
		void ResetExtended();
		/// <summary>
		/// Resets this set to its defaults at the given user level.
		/// </summary>
		void Reset(uint level);
	
		/// <summary>
		/// der Numerische oder auch der der Index als Zugriff auf die Untergruppen, wenn vorhanden
		/// </summary>
		IParaGroup this[ uint Id ]
		{ 
			// Index access to the subgroups, by number or by position.
			get;
		}
		/// <summary>
		/// der indizierte Name wenn ParaSet nach Untergruppennamen geordnet ist
		/// </summary>
		IParaGroup this[ string GroupName ]
		{ 
			// Subgroup of this set with the given name.
			get;
		}
		///die Parameter im ParaSet, so dies umsortiert wurde evtl. nachträglich
		new IPara[] Parameters { get; }
		/// <summary>
		/// Funktionen zum Kopieren von Sets
		/// </summary>
		void EntrySetCopy();
		/// <summary>
		/// Completes a set copy started with EntrySetCopy; the two calls belong together.
		/// </summary>
		void FinalizeSetCopy();
		/// <summary>
		/// gibt falls vorhanden die expliziten Locations eines Parameters an
		/// </summary>
		IPara[] ParameterLocations(uint Id);
		
		
		/// <summary>
		/// um ein zum reset ausgelagertes Set aus dem Bootloader heraus manuell rückschreiben zu können
		/// </summary>
		void FinalizeReset();

		/// <summary>
		/// creates a Dictionary of IPara and their Ids.
		/// </summary>
		/// <returns>the dictionary</returns>
		IDictionary<uint, IPara> GetParaIdDictionary();
		
		/// <summary>
		/// creates a Dictionary of IPara and their Names.
		/// </summary>
		/// <returns>the dictionary</returns>
		IDictionary<string, IPara> GetParaNameDictionary();
	}
}
