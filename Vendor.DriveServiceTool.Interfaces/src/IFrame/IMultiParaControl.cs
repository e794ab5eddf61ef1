namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// A parameter control that reads further parameters besides its own (e.g. an instrument whose range
	/// comes from other parameters).
	/// </summary>
	public interface IMultiParaControl : IParaControl
	{
	}
}
