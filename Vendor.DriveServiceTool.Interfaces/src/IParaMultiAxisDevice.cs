using System;
using System.Collections.Generic;

using Vendor.DriveServiceTool.Interface_ParaDevice;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für die Funktionen und Eigenschaften
	///                einer Schnittstelle zur Parametrierung von MultiAxis-Stromrichtern.
	/// </summary>
	public interface IParaMultiAxisDevice : IParaDevice
	{
		/// <summary>
		/// gibt true für jedes reguläre geräte zurück, false im bootloaderdevice
		/// </summary>
		bool IsServoDrive
		{
			// Read-only flag that separates regular devices from the bootloader device.
			get;
		}

		#region Properties_AxisDependent

		/// <summary>
		/// gibt falls möglich den Id für den ID-Parameter für die Achszahl speziell aus Achsteilen zurück
		/// </summary>
		/// <param name="Index">Index des Parameters in einem Dictionary oder in eine ausgelesene Instanz</param>
		/// <returns>Parameter id oder uint.max</returns>
		uint GetAxisCountParameter(out uint Index);
		/// <summary>
		/// gibt falls möglich den Id für den ID-Parameter für die Leistungsstufe zurück
		/// </summary>
		/// <param name="Index">Index des Parameters</param>
		/// <returns>Parameter id oder uint.max</returns>
		uint GetPowerStageParameter(out uint Index);
		/// <summary>
		/// gibt falls möglich den Id für den ID-Parameter für die Hauptüberspannung zurück
		/// </summary>
		/// <param name="Index">Index des Parameters</param>
		/// <returns>Parameter id oder uint.max</returns>
		uint GetMainVoltageParameter(out uint Index);

		#endregion

		#region Properties_AxisManagement
		/// <summary>
		/// Sequentielle Liste von unterliegenden ParaAxis der Instanz.
		/// </summary>
		IParaAxis[] Axis
		{
			// Axes of this device in sequence order; ActualAxisId selects one of them.
			get;
		}

		/// <summary>
		/// Axes that belong to the given parameter set.
		/// </summary>
		IParaAxis[] GetAxisOfSet(IParaSet set);
		/// <summary>
		/// Axes that belong to the parameter set with the given id.
		/// </summary>
		IParaAxis[] GetAxisOfSet(uint setID);
		/// <summary>
		/// All axes that carry the given axis id.
		/// </summary>
		IParaAxis[] GetAnyAxisWithID(uint axisID);

		/// <summary>
		/// The axis that owns the given parameter.
		/// </summary>
		IParaAxis GetAxisOf(IPara parameter);
		/// <summary>
		/// Returns the instance of the given parameter that lies in the first axis.
		/// </summary>
		IPara GetFirstAxisParaOf(IPara parameter);
		/// <summary>
		/// du kriegst hier einen Parameter in einer bestimmten Achse, wenn du einen Parameter
		/// ausserhalb der Achsen übergibst ODER wenn du einen parameter in axisID 1 übergibst.
		/// </summary>
		/// <param name="ipara">der Parameter</param>
		/// <param name="axisID">die id der axis, wo du ihn wiederhaben willst</param>
		/// <returns>selbst wenn alle parameter woanders sind, gibt er immer den parameter zurueck</returns>
		IPara GetAxisParaOf(IPara ipara, uint axisID);
		
		/// <summary>
		/// Error history collected over the axes, read from the device.
		/// </summary>
		IMultiAxisDeviceError[] ErrorHistoryAxis { get; }
		
		/// <summary>
		/// Last error history collected over the axes, returned without reading the device again.
		/// </summary>
		IMultiAxisDeviceError[] ErrorHistoryAxis_Cached { get; }
		/// <summary>
		/// gibt je nach Mehrachsverhältnissen den realen Namen des Device bzw. der Achse zurück
		/// </summary>
		string FinalDeviceAndAxisName(IDmObject anyObj);
		#endregion
		
		#region Properties_ObjectManagement
		/// <summary>
		/// Gibt oder ändert aktive Achse des Gerätes.
		/// </summary>
		uint ActualAxisId
		{
			// Id of the active axis; setting it switches the axis that the following axis-bound
			// calls refer to.
			get;
			set;
		}
		
		/// <summary>
		/// Highest axis count this device supports.
		/// </summary>
		int GetMaxAxis { get; }
		#endregion

	}
}
