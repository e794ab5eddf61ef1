namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für Software mit Statusbehandlung
	/// </summary>
	public interface ISoftware
	{
		/// <summary>
		/// Release status of the software.
		/// </summary>
		SoftwareStatus SoftwareStatus { get; }

		/// <summary>
		/// Version of the software.
		/// </summary>
		ISoftwareVersion SoftwareVersion { get;}
	}
}
