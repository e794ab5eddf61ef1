namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// One way to reach a device type: the channel and manager types, named by full type name.
	/// </summary>
	public interface IConnection
	{
		string ComFullTypeName { get; }
		string ComManagerFullTypeName { get; }
	}
}
