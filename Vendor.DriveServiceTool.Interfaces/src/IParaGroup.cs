using Vendor.VisualTools.Interface_DataManager;
using Vendor.VisualTools.Interface_ConfigurableSetting;
using Vendor.VisualTools.Interface_GraficUserInterface;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für logische Strukturierung von Parametern.
	/// </summary>
	public interface IParaGroup : IDmObject, ICultureDictionaryClient, IGraficUserInterface
	{
		/// <summary>
		/// Gibt alle Parameter zurück als IPara[].
		/// </summary>
		IPara[] Parameters { get; }
		
		/// <summary>
		/// Gibt einen Parameter anhand seiner ID zurück
		/// </summary>
		IPara Parameter(uint Id);
		/// <summary>
		/// Gibt einen Parameter anhand seiner textuellen ID zurück
		/// </summary>
		IPara Parameter(string TextId);
	}
}
