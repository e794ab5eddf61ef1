namespace Vendor.DriveServiceTool.Interfaces
{
	//--------------------------  Final Repository Interface ----------------------------

	/// <summary>
	/// BESCHREIBUNG : Interface um an die Daten der Geräte, die zuvor online in der aktuellen ALVERO-Instanz waren,  
	///                heranzukommen
	/// </summary>
	public interface IPluggedDeviceRepository
	{
		/// <summary>
		/// Signatures of the devices that were online in this instance of the tool.
		/// </summary>
		ICachedDeviceTypeSignature[] GetCacheList();
	}
}
