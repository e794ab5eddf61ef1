namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// A desktop layout file offered for screens of at least the given width.
	/// </summary>
	public interface IDesktopPresetting
	{
		int HorizontalDiplayResolution { get; }
		string File { get; }
		string Introduction { get; }
	}
}
