using System.Net;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// A channel that reaches its device over IP.
	/// </summary>
	public interface IIPCom : ICom, IIPInfo
	{
	}

	public interface IUDPCom : IIPCom { }
}
