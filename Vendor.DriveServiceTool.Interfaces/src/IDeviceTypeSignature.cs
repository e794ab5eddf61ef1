using System.Reflection;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// A device type that a kernel assembly provides, with the connections it can be reached by.
	/// </summary>
	public interface IDeviceTypeSignature
	{
		Assembly Assembly { get; }
		uint DeviceTypeID { get; }
		string Description { get; }
		string FullTypeName { get; }
		IConnection[] Connections { get; }
	}

	/// <summary>
	/// Found by the device manager in each kernel assembly; lists the device types it provides.
	/// </summary>
	public interface IDeviceTypeRepository
	{
		IDeviceTypeSignature[] TypeSignature { get; }
	}
}
