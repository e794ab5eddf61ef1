/*
 * Declares the registry of device types taken from kernel assemblies. Types come in as assembly
 * files, loaded assemblies or arrays of plain or cached signatures, and are then looked up by
 * device type id. From those ids and interface types it creates parameter devices, IP channels and
 * communication managers.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// Knows the device types of the loaded kernels and creates devices and managers for them.
	/// </summary>
	public interface IDeviceManager
	{
		/// <summary>
		/// Looks up one signature by its device type id, while Entrys gives the whole set.
		/// </summary>
		IDeviceTypeSignature Entry(uint DeviceTypeID);
		IDeviceTypeSignature[] Entrys { get; }
		void Add(string AssemblyFileName);
		void Add(Assembly ass);
		void Add(ICachedDeviceTypeSignature[] sigs);
		void Add(IDeviceTypeSignature[] sigs);
		IList<string> GetVariants(uint DeviceId);
		IDeviceTypeSignature[] GetDevicesOfAssembly(Assembly ass);
		ICachedDeviceTypeSignature[] GetDeviceCachesOfAssembly(Assembly ass);
		ICachedDeviceTypeSignature[] GetPluggedCacheRepositoriesOf(string family);
		/// <summary>
		/// Builds an IP channel for a device type around a connection that already exists. The TCP
		/// form takes the open stream and its client, the UDP form takes the socket, and both take
		/// an online flag.
		/// </summary>
		ITCPCom CreateIpChannelInstance(uint DeviceTypeID, string IPAddress, int port, NetworkStream netStream, TcpClient client, bool online);
		IUDPCom CreateIpChannelInstance(uint DeviceTypeID, string IPAddress, int port, Socket sock, bool online);
		/// <summary>
		/// Picks managers by device id and interface, or by interface and connection name, or
		/// returns all managers of one interface as an array.
		/// </summary>
		IComManager Factory(uint DeviceID, InterfaceType itf);
		IComManager Factory(InterfaceType itf, string connectionName);
		IComManager[] Factory(InterfaceType itf);
		IComManager[] Factory_ComMan { get; }
		ITCPComManager[] Factory_TCPComMan { get; }
		bool IsInterFaceSupported(InterfaceType InterfaceHardware);
		bool IsInterFaceSupported(System.Type InterfaceManagerType);
		/// <summary>
		/// A device for a type id can be created bare, bound to the channel it was detected on, or
		/// from an identification.
		/// </summary>
		IParaDevice CreateDeviceInstance(uint DeviceTypeID);
		IParaDevice CreateDeviceInstance(uint DeviceTypeID, ICom DetectCom);
		IParaDevice CreateDeviceInstance(uint DeviceTypeID, IDeviceIdentification ident);
		T[] Factory_ComManType<T>();
		IUSBComMan[] Factory_USBComMan { get; }
		IUSBSIOComMan[] Factory_USBSIOComMan { get; }
	}
}
