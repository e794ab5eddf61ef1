/*
 * Exposes a read-only Port and IP with a settable Timeout.
 */
using System.Net;

namespace Vendor.DriveServiceTool.Interfaces
{	
	public interface IIPInfo
	{
		int Port
		{
			get;
		}

		IPAddress IP
		{
			get;
		}
		int Timeout
		{
			get;
			set;
		}
	}
}
