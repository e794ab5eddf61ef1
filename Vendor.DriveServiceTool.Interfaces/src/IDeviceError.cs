namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// An error that a device reports, with the texts shown to the user.
	/// </summary>
	public interface IDeviceError
	{
		uint Id { get; }
		uint SubId { get; }
		string Text { get; }
		string Description { get; }
		string Remedy { get; }
		string Time { get; }
		string Info { get; }
		string Source { get; }
		object ErrorDataTag { get; }
		System.Type ErrorDataTag_Type { get; }
	}
}
