/*
 * Read-only cluster limits (device counts and an address range as strings), a completeness flag,
 * and a membership test for an ICom channel.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IHeadEndDevice
	{
		int MinDeviceCount
		{
			get;
		}

		int MaxDeviceCount
		{
			get;
		}

		string HighestAddress
		{
			get;
		}

		bool IsClusterComplete
		{
			get;
		}

		string LowestAddress
		{
			get;
		}
		
		bool IsClusterMember(Vendor.DriveServiceTool.Interfaces.ICom comChannel);		
	}
}
