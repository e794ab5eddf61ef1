/*
 * A package whose SoftwareStatus can be changed, exposing its PlugInfo.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IPackage
	{
		bool ChangePackageStatus(SoftwareStatus New);

		IPlugInDefinition PlugInfo
		{
			get;			
		}
	}
}
