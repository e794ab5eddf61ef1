namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// An object reached through a communication channel.
	/// </summary>
	public interface IDmComObject : IDmObject
	{
		ICom com { get; }
	}
}
