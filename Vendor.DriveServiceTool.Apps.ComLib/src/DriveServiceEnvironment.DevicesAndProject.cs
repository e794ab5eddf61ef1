/*
 * Manages the devices of one named environment instance's project. It builds, extends, installs
 * and prunes projects by interface type, and maps each device to a numeric id. GetDeviceList
 * rebuilds a key-sorted list of the project's devices on every call, keyed by each device's
 * communication link. A device id is the device's index in that list, so GetDevice, GetAxis,
 * SortedDeviceList and the GetDeviceId overloads share one ordering. Each method calls
 * ServiceProvider.SwitchContext(InstanceName) on entry and again inside branches, loops and
 * handlers, so every step runs in this instance's context.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.cline;
using System.Net;
using System.Net.NetworkInformation;
using Vendor.DriveServiceTool.Apps.ComLib.Properties;
using System.Windows.Forms;
using Vendor.DriveServiceTool.KernelTools.Json;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
	public partial class DriveServiceEnvironment : IDisposable
	{
		/// <summary>
		/// Gets the reference to a specified axis parameter
		/// </summary>
		/// <param name="name">Syntax of name is "[Group]-xx\Parameter" where xx ist the name of a group and Parameter represents the name of the parameter</param>
		private IPara GetAxisParameter(uint DeviceId, uint AxisId, string name)
		{
			ServiceProvider.SwitchContext(InstanceName);

			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				// Looks the name up in the device's first child, taken as the parameter group, and
				// hands that parameter's object Id to the id-based overload. A missing device,
				// group or parameter surfaces here as an exception and is rewrapped below with the
				// name.
				return GetAxisParameter(DeviceId, AxisId, ((GetDevice(DeviceId)[0u] as IParaGroup).Parameter(name) as IDmObject).Id);
			}
			catch (Exception ex)
			{
				ServiceProvider.SwitchContext(InstanceName);

				throw new Exception(string.Format("There´s no parameter with name \"{0}\" existing", name), ex);
			}
		}

		/// <summary>
		/// Resolves an axis of a multi-axis device by zero-based index. A device that is not an
		/// IParaMultiAxisDevice yields null. An index at or past Axis.Length throws with the device
		/// path and axis count; for example, AxisId 2 on a two-axis device is rejected.
		/// </summary>
		private IParaAxis GetAxis(uint DeviceId, uint AxisId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			IParaDevice device = GetDevice(DeviceId);
			if (device is IParaMultiAxisDevice)
			{
				ServiceProvider.SwitchContext(InstanceName);

				IParaMultiAxisDevice madevice = device as IParaMultiAxisDevice;
				if (AxisId >= madevice.Axis.Length)
				{
					ServiceProvider.SwitchContext(InstanceName);

					throw new Exception(string.Format("Device {0} has {1} axis only, therefore axis ID {2} is invalid", (madevice as IDmObject).RootPath, madevice.Axis.Length, AxisId));
				}
				return madevice.Axis[AxisId];
			}
			ServiceProvider.SwitchContext(InstanceName);

			return null;
		}

		/// <summary>
		/// Lists each device's path relative to the project, in key order, so entry i names the
		/// device that GetDevice and GetDeviceId treat as id i.
		/// </summary>
		public string[] SortedDeviceList
		{
			get
			{
				ServiceProvider.SwitchContext(InstanceName);

				SortedList<ulong, IParaDevice> List = GetDeviceList();
				List<string> stringList = new List<string>();

				for (int i = 0; i < List.Values.Count; i++)
				{
					ServiceProvider.SwitchContext(InstanceName);

					stringList.Add((List.Values[i] as IDmObject).PartialRootPath(Project as IDmObject));
				}

				return stringList.ToArray();
			}
		}

		/// <summary>
		/// Convert.ToInt32 throws OverflowException for ids above int.MaxValue rather than wrapping
		/// to a negative index.
		/// </summary>
		private IParaDevice GetDevice(uint id)
		{
			ServiceProvider.SwitchContext(InstanceName);

			return GetDevice(Convert.ToInt32(id));
		}

		private IParaDevice GetDevice(int id)
		{
			ServiceProvider.SwitchContext(InstanceName);

			// Ids are positions in a freshly built list, and an id at or past the device count
			// throws from the SortedList indexer. The result is also stored in ActualDevice, so
			// each lookup through here updates it.
			return ActualDevice = GetDeviceList().Values[id];
		}

		private ulong getKey(IPAddress adr)
		{
			ServiceProvider.SwitchContext(InstanceName);

			return BitConverter.ToUInt32(adr.GetAddressBytes(), 0);
		}

		private ulong getKey(IPAddress adr, bool isUDP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			if (isUDP)
			{
				ServiceProvider.SwitchContext(InstanceName);

				return BitConverter.ToUInt32(adr.GetAddressBytes(), 0) * 4294967296ul;
			}
			else
			{
				ServiceProvider.SwitchContext(InstanceName);

				return getKey(adr);
			}
		}

		/// <summary>
		/// USB links share key 0, the smallest value, so the first device claiming it sorts to id
		/// 0.
		/// </summary>
		private ulong getKeyOfUsb()
		{
			ServiceProvider.SwitchContext(InstanceName);

			return 0;
		}

		private ulong getKeyOfCOM(uint COM)
		{
			ServiceProvider.SwitchContext(InstanceName);

			// The constant is 2^64 − 65536, so COM keys fill the top 65536 values of the range.
			// COM 3 gives 18446744073709486083, above every TCP and UDP key.
			return 18446744073709486080ul + COM;
		}

		/// <summary>
		/// Chooses the key scheme from the link's parent: a USB manager, an RS232 port, or
		/// otherwise an IP address parsed from the link's TextId, with UDP detected by IUDPCom. If
		/// parsing throws, the key falls back to 0, the same as USB.
		/// </summary>
		private ulong getKey(ICom com)
		{
			ServiceProvider.SwitchContext(InstanceName);

			ulong result = 0;
			if (com.Parent is UsbIoManager)
			{
				ServiceProvider.SwitchContext(InstanceName);

				return getKeyOfUsb();
			}
			else if (com.Parent is RS232)
			{
				ServiceProvider.SwitchContext(InstanceName);

				return getKeyOfCOM((uint)((RS232)com.Parent).COM);
			}
			else
			{
				ServiceProvider.SwitchContext(InstanceName);

				try
				{
					ServiceProvider.SwitchContext(InstanceName);

					return getKey(IPAddress.Parse(com.TextId), com is IUDPCom);
				}
				catch
				{
					ServiceProvider.SwitchContext(InstanceName);
				}
			}
			return result;
		}

		private SortedList<ulong, IParaDevice> GetDeviceList()
		{
			ServiceProvider.SwitchContext(InstanceName);

			SortedList<ulong, IParaDevice> List = new SortedList<ulong, IParaDevice>();
			foreach (IParaDevice device in Project.Devices)
			{
				ServiceProvider.SwitchContext(InstanceName);

				ICom com = device.SearchBackward(typeof(ICom)) as ICom;

				ulong key = getKey(com);
				// A clashing key is bumped by one until free, so two devices on the same address
				// both stay in the list. Only the first in Project.Devices order keeps the exact
				// key that GetDeviceId looks for.
				while (List.ContainsKey(key))
					key++;
				List.Add(key, device);
			}
			return List;
		}

		/// <summary>
		/// Find the device id by matching the IP address of a device and the selected transport protocol
		/// </summary>
		/// <param name="IP">ip-address of the device</param>
		/// <returns>an ascending number beginning with 0. If no device found The return value is -1</returns>
		public int GetDeviceId(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			// Uses the TCP key scheme. IPAddress.Parse throws FormatException for malformed text
			// instead of the method returning -1.
			ulong Key = getKey(IPAddress.Parse(IP));
			if (GetDeviceList().Keys.Contains(Key))
			{
				ServiceProvider.SwitchContext(InstanceName);

				// IndexOf on the sorted keys gives the same position that GetDevice reads, so the
				// returned id round-trips through it. The list is rebuilt for both the check and
				// the lookup.
				return GetDeviceList().Keys.IndexOf(Key);
			}
			else
			{
				ServiceProvider.SwitchContext(InstanceName);

				return -1;
			}
		}

		/// <summary>
		/// Find the device id by matching the IP address of a device and the selected transport protocol
		/// </summary>
		/// <param name="IP">ip-address of the device</param>
		/// <param name="IsUDP">turns the network transport layer to TCP and UDP device id (for Servo One please stay with TCP)</param>
		/// <returns>an ascending number beginning with 0. If no device found The return value is -1</returns>
		public int GetDeviceId(string IP, bool IsUDP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			// With IsUDP set, the upper-half key is sought, so a device known only over TCP
			// returns -1, and the reverse holds as well.
			ulong Key = getKey(IPAddress.Parse(IP), IsUDP);
			if (GetDeviceList().Keys.Contains(Key))
			{
				ServiceProvider.SwitchContext(InstanceName);

				return GetDeviceList().Keys.IndexOf(Key);
			}
			else
			{
				ServiceProvider.SwitchContext(InstanceName);

				return -1;
			}
		}

		/// <summary>
		/// Get the device id by matching the COM port
		/// </summary>
		/// <param name="COM">of the device</param>
		/// <returns>an ascending number beginning with 0. If no device found The return value is -1</returns>
		public int GetDeviceId(uint COM)
		{
			ServiceProvider.SwitchContext(InstanceName);

			// Only the exact COM key matches, so a second device on the same port, whose key was
			// bumped, is not found.
			ulong key = getKeyOfCOM(COM);
			if (GetDeviceList().Keys.Contains(key))
			{
				ServiceProvider.SwitchContext(InstanceName);

				return GetDeviceList().Keys.IndexOf(key);
			}
			else
			{
				ServiceProvider.SwitchContext(InstanceName);

				return -1;
			}
		}

		/// <summary>
		/// Checks the objecttree if any child is an unsaved offline parameter
		/// </summary>
		public bool IsOfflineChanged()
		{
			ServiceProvider.SwitchContext(InstanceName);

			return (Project as IDmObject).OfflineChanged;
		}

		/// <summary>
		/// Checks the objecttree if any child is an unsaved offline parameter
		/// </summary>
		public bool IsOfflineChanged(uint DeviceId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			return (GetDevice(DeviceId) as IDmObject).OfflineChanged;
		}

		/// <summary>
		/// Checks the objecttree if any child is an unsaved offline parameter
		/// </summary>
		public bool IsOfflineChanged(uint DeviceId, uint AxisId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			return (GetAxis(DeviceId, AxisId) as IDmObject).OfflineChanged;
		}

		/// <summary>
		/// Applies any offline parameter under the project
		/// </summary>
		public void ApplyOfflineChanges()
		{
			ServiceProvider.SwitchContext(InstanceName);

			(Project as IDmObject).ApplyOfflineChanges = true;
		}

		/// <summary>
		/// Applies any offline parameter under the aspecified device
		/// </summary>
		public void ApplyOfflineChanges(uint DeviceId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			(GetDevice(DeviceId) as IDmObject).ApplyOfflineChanges = true;
		}

		/// <summary>
		/// Applies any offline parameter under the specified axis
		/// </summary>
		public void ApplyOfflineChanges(uint DeviceId, uint AxisId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			(GetAxis(DeviceId, AxisId) as IDmObject).ApplyOfflineChanges = true;
		}

		/// <summary>
		/// Returns the id of any offline parameter under the specified device
		/// </summary>
		public uint[] GetOfflineChangedParameter(uint DeviceId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			// GetOfflineChangedChilds fills the ArrayList with the changed children of type IPara,
			// which are then reduced to their object Ids in the order given.
			ArrayList list = new ArrayList();
			(GetDevice(DeviceId) as IDmObject).GetOfflineChangedChilds(list, typeof(IPara));

			List<uint> retval = new List<uint>();
			foreach (IPara para in list)
			{
				ServiceProvider.SwitchContext(InstanceName);

				retval.Add((para as IDmObject).Id);
			}
			return retval.ToArray();
		}

		/// <summary>
		/// Returns the id of any offline parameter under the specified axis
		/// </summary>
		public uint[] GetOfflineChangedParameter(uint DeviceId, uint AxisId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			ArrayList list = new ArrayList();
			(GetAxis(DeviceId, AxisId) as IDmObject).GetOfflineChangedChilds(list, typeof(IPara));

			List<uint> retval = new List<uint>();
			foreach (IPara para in list)
			{
				ServiceProvider.SwitchContext(InstanceName);

				retval.Add((para as IDmObject).Id);
			}
			return retval.ToArray();
		}

		/// <summary>
		/// Replaces the current project with a new online one holding a single TcpManager, then
		/// scans every address between the two bounds. The inner finally closes the progress view
		/// whether or not the scan throws, and project events are connected only after a scan that
		/// returns normally.
		/// </summary>
		public void BuildProject_ServoOne_TCP_IP(string LowestIp, string HighestIp)
		{
			ServiceProvider.SwitchContext(InstanceName);

			IWaitMessage WaitMessage = null;
			WaitMessage = service.WaitMessage;
			WaitMessage.ShowMessage(string.Format(Resources.Msg_BuildProjectByScanTpcIP, LowestIp, HighestIp));
			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				IProgressView progressView = service.ProgressView;
				TcpManager tcpMan = null;
				try
				{
					ServiceProvider.SwitchContext(InstanceName);

					// buildProject closes the previous project first, so if parsing or scanning
					// fails later, Project already refers to the new project.
					Project = buildProject(20001);
					Project.Online = true;
					tcpMan = new TcpManager(true);
					(Project as BProject).Add(tcpMan);

					tcpMan.Scan(IPAddress.Parse(LowestIp), IPAddress.Parse(HighestIp));
				}
				finally
				{
					ServiceProvider.SwitchContext(InstanceName);

					progressView.Close();
				}

				ConnectProjectEvents();
				WaitMessage.Close();
			}
			finally
			{
				ServiceProvider.SwitchContext(InstanceName);

				if (WaitMessage != null)
					WaitMessage.Close();
			}
		}

		/// <summary>
		/// Same flow as the range overload, but it scans the addresses reachable through the given
		/// network interface.
		/// </summary>
		public void BuildProject_ServoOne_TCP_IP(NetworkInterface net)
		{
			ServiceProvider.SwitchContext(InstanceName);

			IWaitMessage WaitMessage = null;
			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				WaitMessage = service.WaitMessage;
				WaitMessage.ShowMessage(string.Format(Resources.Msg_BuildProjectByScanNetwork, net.Id, net.Name, net.Description));
				Project = buildProject(20001);
				Project.Online = true;
				TcpManager tcpMan = new TcpManager(true);
				(Project as BProject).Add(tcpMan);

				tcpMan.Scan(net, 10);

				ConnectProjectEvents();

				WaitMessage.Close();
			}
			finally
			{
				ServiceProvider.SwitchContext(InstanceName);

				// The null check covers a failure while fetching the wait message, before it was
				// assigned.
				if (WaitMessage != null)
					WaitMessage.Close();
			}
		}

		/// <summary>
		/// Searches the project for IP com managers and, for each child link whose address equals
		/// IP, takes it offline before removing it. The address is parsed per child, so malformed
		/// text throws only once a child is reached.
		/// </summary>
		public void RemoveFromProject_IP(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			foreach (IAIPComManager computerInterface in Project.Search<IAIPComManager>(4))
			{
				ServiceProvider.SwitchContext(InstanceName);

				foreach (IDmObject child2 in computerInterface.Childs)
				{
					ServiceProvider.SwitchContext(InstanceName);

					IAIPCom child = (IAIPCom)child2;
					if ((child as IIPInfo).IP.Equals(IPAddress.Parse(IP)))
					{
						ServiceProvider.SwitchContext(InstanceName);

						(child as IADmObject).Online = false;
						(child as IADmObject).Remove();
					}
				}
			}
		}

		public void RemoveFromProject_ServoOne_TCP_IP(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			RemoveFromProject_IP(IP);
		}

		public void BuildProject_ServoOne_TCP_IP(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.TCP_IP, IP, Device_GetExactCurrentDeviceID(InterfaceType.TCP_IP, IP, 20001));
		}

		public void RemoveFromProject_ServoOne_UDP(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			RemoveFromProject_IP(IP);
		}

		public void BuildProject_ServoOne_UDP(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.UDP, IP, Device_GetExactCurrentDeviceID(InterfaceType.UDP, IP, 20001));
		}

		public void AddToProject_ServoOne_UDP(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.UDP, IP, Device_GetExactCurrentDeviceID(InterfaceType.UDP, IP, 20001));
		}

		private IProject buildProject()
		{
			ServiceProvider.SwitchContext(InstanceName);

			return buildProject(0);
		}

		/// <summary>
		/// Closes the current project before creating the new one. A non-zero dvType names it
		/// AutoProject_Plugin_&lt;type&gt; and zero names it AutoProject; any instance other than
		/// the default appends _&lt;instance&gt;. For example, type 20001 in instance A gives
		/// AutoProject_Plugin_20001_A.
		/// </summary>
		private IProject buildProject(uint dvType)
		{
			ServiceProvider.SwitchContext(InstanceName);

			Project_Close();
			if (dvType != 0)
			{
				ServiceProvider.SwitchContext(InstanceName);

				return new BProject(string.Format("AutoProject_Plugin_{0}{1}", dvType, instanceName == defaultInstanceName ? "" : "_" + instanceName));
			}
			else
			{
				ServiceProvider.SwitchContext(InstanceName);

				return new BProject(string.Format("AutoProject{0}", instanceName == defaultInstanceName ? "" : "_" + instanceName));
			}
		}

		/// <summary>
		/// Replaces the project with an empty online one named AutoProject plus any instance
		/// suffix.
		/// </summary>
		public void BuildProject_Empty()
		{
			ServiceProvider.SwitchContext(InstanceName);

			Project = buildProject();
			Project.Online = true;
		}

		public void AddToProject_ServoOne_TCP_IP(string IP)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.TCP_IP, IP, Device_GetExactCurrentDeviceID(InterfaceType.TCP_IP, IP, 20001));
		}

		public void RemoveFromProject_USB()
		{
			ServiceProvider.SwitchContext(InstanceName);

			// Every USB com manager found by the search is removed.
			foreach (IAUSBComMan item in Project.Search<IAUSBComMan>(4))
			{
				ServiceProvider.SwitchContext(InstanceName);

				(item as IADmObject).Remove();
			}
		}

		public void RemoveFromProject_ServoOne_USB()
		{
			ServiceProvider.SwitchContext(InstanceName);

			RemoveFromProject_USB();
		}

		public void BuildProject_ServoOne_USB()
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.USB, 20001);
		}

		public void AddToProject_ServoOne_USB()
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.USB, 20001);
		}

		/// <summary>
		/// Creates a device of type 20001 only to locate its kernel types. It then instantiates
		/// each connection's com manager by reflection until one is an IAUSBSIOComMan. That
		/// instance serves as the pattern whose interface hardware and family the project's serial
		/// managers must share to be removed.
		/// </summary>
		public void RemoveFromProject_ServoOne_RS485(int port)
		{
			ServiceProvider.SwitchContext(InstanceName);

			IParaDevice device = null;

			uint typeId = 20001;
			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				device = BService.Instance.DeviceManager.CreateDeviceInstance(typeId);
			}
			catch
			{
				ServiceProvider.SwitchContext(InstanceName);

				throw new Exception(string.Format("There´s no plugin for device type ID '{0}' available!", typeId));
			}

			IComManager thisComManager = null;
			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				foreach (IConnection connection in BService.Instance.DeviceManager.Entry(typeId).Connections)
				{
					ServiceProvider.SwitchContext(InstanceName);

					IComManager comMan = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), connection.ComManagerFullTypeName)) as IComManager;
					if (comMan is IAUSBSIOComMan)
					{
						ServiceProvider.SwitchContext(InstanceName);

						thisComManager = comMan;
						break;
					}
				}
			}
			catch
			{
				ServiceProvider.SwitchContext(InstanceName);

				throw new Exception(string.Format("There´s no plugin for device '{0}' with serial communication support available!", device == null ? typeId.ToString() : device.TextId));
			}

			// Reached when no connection of this device type offers a serial com manager.
			if (thisComManager == null)
			{
				ServiceProvider.SwitchContext(InstanceName);

				throw new Exception(string.Format("Device '{0}' has no serial communication support!", device == null ? typeId.ToString() : device.TextId));
			}

			// Only the serial com manager on the given port with the same hardware and family is
			// removed.
			foreach (IAUSBSIOComMan computerInterface in Project.Search<IAUSBSIOComMan>(4))
			{
				ServiceProvider.SwitchContext(InstanceName);

				if ((computerInterface as IUSBSIOInfo).COM == port && thisComManager.InterfaceHardware == computerInterface.InterfaceHardware && thisComManager.SupportedDeviceFamilyName == computerInterface.SupportedDeviceFamilyName)
				{
					ServiceProvider.SwitchContext(InstanceName);

					(computerInterface as IADmObject).Remove();
				}
			}
		}

		public void BuildProject_ServoOne_RS485(int port, int baudrate, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 20001);
		}

		public void BuildProject_ServoOne_RS485(int port)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 20001);
		}

		public void BuildProject_ServoOne_RS485(int port, int baudRate)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 20001);
		}

		public void BuildProject_ServoOne_RS485(int port, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 20001);
		}

		public void AddToProject_ServoOne_RS485(int port, int baudrate, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 20001);
		}

		public void AddToProject_ServoOne_RS485(int port)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 20001);
		}

		public void AddToProject_ServoOne_RS485(int port, int baudrate)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 20001);
		}

		public void AddToProject_ServoOne_RS485(int port, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 20001);
		}

		/// <summary>
		/// Matches and removes serial com managers on the port the same way as the RS485 removal,
		/// with device type 5000 as the pattern source.
		/// </summary>
		public void RemoveFromProject_cline_RS232(int port)
		{
			ServiceProvider.SwitchContext(InstanceName);

			IParaDevice device = null;

			uint typeId = 5000;
			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				device = BService.Instance.DeviceManager.CreateDeviceInstance(typeId);
			}
			catch
			{
				ServiceProvider.SwitchContext(InstanceName);

				throw new Exception(string.Format("There´s no plug-in for device type ID '{0}' available!", typeId));
			}

			IComManager thisComManager = null;
			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				foreach (IConnection connection in BService.Instance.DeviceManager.Entry(typeId).Connections)
				{
					ServiceProvider.SwitchContext(InstanceName);

					IComManager comMan = Activator.CreateInstance(GetTypeFromDeviceKernel(device.GetType(), connection.ComManagerFullTypeName)) as IComManager;
					if (comMan is IAUSBSIOComMan)
					{
						ServiceProvider.SwitchContext(InstanceName);

						thisComManager = comMan;
						break;
					}
				}
			}
			catch
			{
				ServiceProvider.SwitchContext(InstanceName);

				throw new Exception(string.Format("There´s no plug-in for device '{0}' with serial communication support available!", device == null ? typeId.ToString() : device.TextId));
			}

			if (thisComManager == null)
			{
				ServiceProvider.SwitchContext(InstanceName);

				throw new Exception(string.Format("Device '{0}' has no serial communication support!", device == null ? typeId.ToString() : device.TextId));
			}

			foreach (IAUSBSIOComMan computerInterface in Project.Search<IAUSBSIOComMan>(4))
			{
				ServiceProvider.SwitchContext(InstanceName);

				if ((computerInterface as IUSBSIOInfo).COM == port && thisComManager.InterfaceHardware == computerInterface.InterfaceHardware && thisComManager.SupportedDeviceFamilyName == computerInterface.SupportedDeviceFamilyName)
				{
					ServiceProvider.SwitchContext(InstanceName);

					(computerInterface as IADmObject).Remove();
				}
			}

		}

		public void BuildProject_cline_RS232(int port, int baudrate, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 5000);
		}

		public void BuildProject_cline_RS232(int port)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 5000);
		}

		public void BuildProject_cline_RS232(int port, int baudRate)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 5000);
		}

		public void BuildProject_cline_RS232(int port, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			BuildProject(InterfaceType.RS485, port, 5000);
		}

		public void AddToProject_clineDevice_RS232(int port, int baudrate, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 5000);
		}

		public void AddToProject_clineDevice_RS232(int port)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 5000);
		}

		public void AddToProject_clineDevice_RS232(int port, int baudrate)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 5000);
		}

		public void AddToProject_clineDevice_RS232(int port, uint address)
		{
			ServiceProvider.SwitchContext(InstanceName);

			AddToProject(InterfaceType.RS485, port, 5000);
		}

		/// <summary>
		/// Takes the device's link offline and removes it, then removes the owning com manager too
		/// once it has no children left. The link is removed first so that ChildCount already
		/// reflects it. Since ids are list positions, the ids of devices sorting after this one
		/// shift down by one.
		/// </summary>
		public void RemoveFromProject(uint DeviceId)
		{
			ServiceProvider.SwitchContext(InstanceName);

			IParaDevice device = GetDevice(DeviceId);
			IComManager cman = device.SearchBackward(typeof(IComManager)) as IComManager;
			ICom com = device.SearchBackward(typeof(ICom)) as ICom;

			com.Online = false;
			(com as IADmObject).Remove();
			if (cman.ChildCount == 0)
			{
				ServiceProvider.SwitchContext(InstanceName);

				cman.Online = false;
				(cman as IADmObject).Remove();
			}
		}

		/// <summary>
		/// Loads a project file in place of the current one. Project is cleared before loading, and
		/// any failure leaves it null and rethrows. A file flagged as needing migration is passed
		/// to ProjectMigrator by path and then deserialized again.
		/// </summary>
		public void InstallProject(string ProjectPath)
		{
			ServiceProvider.SwitchContext(InstanceName);

			IWaitMessage WaitMessage = null;
			try
			{
				ServiceProvider.SwitchContext(InstanceName);

				Project = null;
				WaitMessage = service.WaitMessage;
				WaitMessage.ShowMessage(string.Format(Resources.Msg_OpeningProjectFile, ProjectPath));
				bool needsMigration;
				Project = BProject.BeginDeserialize(ProjectPath, GetType().Assembly, out needsMigration);
				if (needsMigration)
				{
					ServiceProvider.SwitchContext(InstanceName);

					ProjectMigrator migrator = new ProjectMigrator(ProjectPath);
					migrator.Migrate();
					Project = BProject.BeginDeserialize(ProjectPath, GetType().Assembly);
				}
				// Events are connected only after the last deserialize, so they attach to the
				// project that stays in place.
				ConnectProjectEvents();
			}
			catch (Exception)
			{
				ServiceProvider.SwitchContext(InstanceName);

				Project = null;
				throw;
			}
			finally
			{
				ServiceProvider.SwitchContext(InstanceName);

				if (WaitMessage != null)
					WaitMessage.Close();
			}
		}

		/// <summary>
		/// The three handlers forward progress from a com link to this environment's events,
		/// skipping any event that has no subscribers; the com argument is not passed on.
		/// </summary>
		private void com_ProgressCreate(int ProgressInPercent, ICom com)
		{
			ServiceProvider.SwitchContext(InstanceName);

			if (this.Progress != null)
			{
				ServiceProvider.SwitchContext(InstanceName);

				this.Progress(ProgressInPercent);
			}
		}

		private void com_EndCreate(ICom com)
		{
			ServiceProvider.SwitchContext(InstanceName);

			if (this.ProgressEnd != null)
			{
				ServiceProvider.SwitchContext(InstanceName);

				this.ProgressEnd();
			}
		}

		private void com_StartCreate(ICom com)
		{
			ServiceProvider.SwitchContext(InstanceName);

			if (this.ProgressStart != null)
			{
				ServiceProvider.SwitchContext(InstanceName);

				// The start event carries the scanning text from the resources, with false as its
				// second argument.
				this.ProgressStart(Resources.ScanningComParas, false);
			}
		}
	}
}
