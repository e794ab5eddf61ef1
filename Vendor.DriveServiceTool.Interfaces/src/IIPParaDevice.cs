/*
 * Exposes a device's IIPCom Channel and its settable IpAddress, SubNetMask and DefaultGateWay.
 */
using System.Net;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IIPParaDevice
	{
		Vendor.DriveServiceTool.Interfaces.IIPCom Channel
		{
			get;
		}

		IPAddress IpAddress
		{
			get;
			set;
		}

		IPAddress SubNetMask
		{
			set;
			get;
		}

		IPAddress DefaultGateWay
		{
			get;
			set;
		}
	}	
}
