/*
 * Finds IP devices and turns them into child channels of this manager. Open and PingOpen connect a
 * UdpChannel on the fixed server port and read the device type. The connection is then handed to a
 * channel created by DeviceManager or to an x2TcpIpChannel, or the UdpChannel is kept. Scan sends
 * one asynchronous ping per address, and all the pings share one scanNetworkData. Each reply from
 * a new, non-local address starts a background worker that opens the device and then either
 * records its identification (during ScanIPs) or creates its parameter device. Scan polls the
 * shared ping and worker lists until both are empty, the timeout passes or scanAborted is set, and
 * then cancels whatever is still running. BeginCreateDevicesAsyncComplete runs the same workers on
 * a given address list without pinging, and EndCreateDevicesAsyncComplete must follow it to wait
 * for them and clear the batch state.
 */
#region using
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Xml.Serialization;
using System.Drawing;
using System.ComponentModel;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.DeviceManager;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
#endregion using

namespace Vendor.DriveServiceTool.belsabex
{
	/// <summary>
	/// belsaBex TCP/IP communication manager
	/// </summary>
	public partial class UdpManager : AComManager, IIPComManager
	{
		/// <summary>
		/// Tcp end port
		/// </summary>
		public const int UPA_SERVER_PORT = 2317;

		/// <summary>
		/// Default IPadress for TCP/IP
		/// </summary>
		public const string DefaultIP = "192.168.39.5";
		/// <summary>
		/// Default TCP/IP number
		/// </summary>
		public new const string DefaultName = "TCP/IP";
		/// <summary>
		/// Default scan timeout
		/// </summary>
		public const int DefaultScanTimeout = 400000; //400sec. For 254 netwok adresses
		/// <summary>
		/// Lower bounds that InitThreadPool applies to the thread pool's maximum worker and
		/// completion-port thread counts.
		/// </summary>
		private const int maxWorkerThreads = 255;
		private const int maxCompleteThreads = 255;


		/// <summary>
		/// Addresses that have already answered a ping in the current scan. Each
		/// Scan(IPAddress[],...) replaces this list, and ping_PingCompleted locks it to drop a
		/// second reply from the same address.
		/// </summary>
		List<IPAddress> foundIps;
		/// <summary>
		/// Counts workers that reach the creation step, and is reset at each scan start. Worker n
		/// sleeps 100*(n-1) ms first, so the third worker waits 200 ms, which staggers device
		/// access.
		/// </summary>
		int Workcounter = 0;
		/// <summary>
		/// Set only by AbortScan and cleared at the start of each scan or Begin call. Ping
		/// callbacks, workers, PingOpen and both polling loops check it.
		/// </summary>
		[NonSerialized]
		private bool scanAborted = false;
		/// <summary>
		/// Non-null only while ScanIPs runs. Scan copies the reference into its scanNetworkData at
		/// start, and a non-null copy makes workers collect identifications instead of creating
		/// devices.
		/// </summary>
		Dictionary<IPAddress, IDeviceIdentification> foundIpList;
		/// <summary>
		/// The setter pushes the new value to every child implementing IIPCom, so channels already
		/// open pick it up. Channels opened later get it in Open or PingOpen.
		/// </summary>
		[DefaultValue(3000)]
		public int BasicTimeout
		{
			get { return basicTimeout; }
			set 
			{ 
				basicTimeout = value;
				foreach (IDmObject iDmObject in Childs)
				{
					if (iDmObject is IIPCom)
						(iDmObject as IIPCom).Timeout = value;
				}

			}
		}
		/// <summary>
		/// Backing value of BasicTimeout, in the same unit as each channel's Timeout.
		/// </summary>
		int basicTimeout = 3000;

		/// <summary>
		/// State shared by the pings and workers of one operation. Clone uses MemberwiseClone, so
		/// every clone shares the same Pings, Workers and FoundIpList objects, while Ipadr and
		/// channel belong to the single worker that owns the clone.
		/// </summary>
		class scanNetworkData
		{
			public int ScanTimeout = DefaultScanTimeout;
			public List<Ping> Pings;
			public List<TagBackgroundWorker> Workers;
			public IPAddress Ipadr;
			public IAIPCom channel;
			public Dictionary<IPAddress, IDeviceIdentification> FoundIpList;

			public scanNetworkData Clone()
			{
				return (this.MemberwiseClone() as scanNetworkData);
			}
		}

		/// <summary>
		/// The Tag holds the worker's scanNetworkData or CreateDevicesAsyncData, so completion
		/// handlers and abort code can reach the worker's list and channel.
		/// </summary>
		class TagBackgroundWorker : BackgroundWorker
		{
			public object Tag;
		}

		/// <summary>
		/// Pairs one address with the shared list of addresses in progress. worker_DoIP_Completed
		/// removes the address from that list under a lock on it.
		/// </summary>
		class CreateDevicesAsyncData
		{
			public CreateDevicesAsyncData(List<IPAddress> IpList, IPAddress IP)
			{
				this.IP = IP;
				this.IpList = IpList;
			}
			public List<IPAddress> IpList;
			public IPAddress IP;
		}

		/// <summary>
		/// Template state of the current Begin/End batch, or null when no batch exists.
		/// IsCreateDevicesAsync_Running and CreateDevicesAsync_RunningIPs read it.
		/// </summary>
		scanNetworkData BeginCreateDevicesAsyncComplete_data = null;
		List<IPAddress> CreateDeviceAsyncWorker = new List<IPAddress>();

		/// <summary>
		/// Createa a new UPA manager instance.
		/// </summary>
		public UdpManager()
			: this(false)
		{
		}
		/// <summary>
		/// Createa a new UPA manager instance.
		/// </summary>
		public UdpManager(bool online)
			: base(UdpManager.DefaultName)
		{
			// this.Online goes through the override, and Close only logs while online. base.Online
			// is then set directly, so construction with online=true neither clears the ARP cache
			// nor logs the allocation.
			TimeoutPingOpen = 500;
			this.Online = false;
			base.Online = online;
		}

		[XmlIgnore()]
		public override bool Online 
		{
			get
			{
				return base.Online;
			}
			set
			{
				// Only an offline-to-online transition clears the ARP cache and logs the
				// allocation; setting true while already online does neither.
				if (value == true)
				{
					if (base.Online == false)
					{
						ClearIPcache();
						BService.Instance.MessageCollection.AddLog("Interface allocated", this);
					}
				}
				// The base value is updated before Close runs, so Close sees the new state.
				base.Online = value;
				if (value == false)
					Close();
			}
		}

		/// <summary>
		/// <see cref="IComManager"/>
		/// </summary>
		public override ICom Open()
		{
			return Open(DefaultIP);
		}
		/// <summary>
		/// <see cref="IComManager"/>
		/// </summary>
		public override ICom Open(uint id)
		{
			// Numeric-id opening is not supported, and this overload always throws.
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// <see cref="IComManager"/>
		/// </summary>
		public override ICom Open(string Ip)
		{
			// Refuses to work offline. Every exception is rethrown as an AException that keeps an
			// IException's own error code, or else uses NoDeviceFound.
			try
			{
				BService.Instance.MessageCollection.AddLog(string.Format("Waiting for connection to {0}", Ip), this);
				if (Online == false) throw new Exception("Requested operation only online available");
				UdpChannel mChannel = new UdpChannel(Ip, UdpManager.UPA_SERVER_PORT);
				mChannel.Timeout = BasicTimeout;
				DeviceManager.DeviceManager dm = new DeviceManager.DeviceManager();
				UInt32 deviceType = mChannel.GetDeviceTypeID();
				// A DeviceManager entry with a non-empty ComFullTypeName selects a device-specific
				// channel type for this type ID.
				if (dm.Entry(deviceType) != null && !dm.Entry(deviceType).ComFullTypeName.Equals(""))
				{
					//Create device from DeviceManager
					UdpBaseChannel.connection c = mChannel.Connection;
					// The connection is read before CloseWithoutConnection. Its port, stream,
					// client and online flag are then passed to the replacement channel, which
					// becomes the child and the return value.
					mChannel.CloseWithoutConnection();
					IIPCom iChannel = dm.CreateIpChannelInstance(deviceType, Ip, c.Port, c.netStream, c.client,c.online);
					iChannel.Timeout = this.BasicTimeout;
					this.Add(iChannel);
					BService.Instance.MessageCollection.AddLog(string.Format("External device '{0}' connected", iChannel.DeviceInfo), iChannel);
					return iChannel;
				}
				else
				{
					//Ugly workaround due to missing device entry
					if (mChannel.GetDeviceType(deviceType) == typeof(mas1400))
					{
						UdpBaseChannel.connection c = mChannel.Connection;
						mChannel.CloseWithoutConnection();
						x2TcpIpChannel mas = new x2TcpIpChannel(Ip, c.Port, c.netStream, c.client, c.online);
						mas.Timeout = this.BasicTimeout;
						this.Add(mas);
						BService.Instance.MessageCollection.AddLog(string.Format("Device '{0}' connected", mas.DeviceInfo), mas);
						return (ICom)mas;
					}
					// When no specialised channel applies, the probing UdpChannel itself becomes
					// the child.
					this.Add(mChannel);
					BService.Instance.MessageCollection.AddLog(string.Format("Device {0} connected", mChannel.DeviceInfo), mChannel);
					return (ICom)mChannel;
				}
			}
			catch (Exception Ex)
			{
				if(Ex is IException)
					throw new AException(ExceptionClassification.Error, (Ex as IException).Error, Ex);
				else
					throw new AException(ExceptionClassification.Error, (Enum)UdpManager.Errors.NoDeviceFound, Ex);
			}
		}

		/// <summary>
		/// Open IP device at the specified address
		/// </summary>
		/// <param name="Ip">IP number of device</param>
		/// <returns>IP channel instance</returns>
		public IAIPCom PingOpen(string Ip)
		{
			// Scan workers use this variant. It also refuses after an abort, constructs the
			// UdpChannel with an extra true argument, and calls PingCommunication before reading
			// the type ID.
			if (Online == false) throw new Exception("Requested operation only online available");
			try
			{
				if (this.scanAborted == true)
					throw new Exception("Scan aborted");
				BService.Instance.MessageCollection.AddLog(string.Format("Try to open {0}", Ip), this);
				UdpChannel mChannel = new UdpChannel(Ip, UdpManager.UPA_SERVER_PORT,true);
				mChannel.Timeout = BasicTimeout;
				mChannel.PingCommunication();
				DeviceManager.DeviceManager dm = new DeviceManager.DeviceManager();
				UInt32 deviceType = mChannel.GetDeviceTypeID();
				if (dm.Entry(deviceType) != null && !dm.Entry(deviceType).ComFullTypeName.Equals(""))
				{
					//Create device from DeviceManager
					UdpBaseChannel.connection c = mChannel.Connection;
					mChannel.CloseWithoutConnection();
					IAIPCom iChannel = dm.CreateIpChannelInstance(deviceType, Ip, c.Port, c.netStream, c.client, c.online) as IAIPCom;
					iChannel.Timeout = this.BasicTimeout;
					this.Add(iChannel);
					BService.Instance.MessageCollection.AddLog(string.Format("External device '{0}' connected", iChannel.DeviceInfo), iChannel);
					return iChannel;
				}
				else
				{
					//Ugly workaround mas1400 devices
					if (mChannel.GetDeviceType(deviceType) == typeof(mas1400))
					{
						UdpBaseChannel.connection c = mChannel.Connection;
						mChannel.CloseWithoutConnection();
						x2TcpIpChannel mas = new x2TcpIpChannel(Ip, c.Port, c.netStream, c.client, c.online);
						mas.Timeout = this.BasicTimeout;
						this.Add(mas);
						BService.Instance.MessageCollection.AddLog(string.Format("Device {0} opened", mas.DeviceInfo), mas);
						return (IAIPCom)mas;
					}
					this.Add(mChannel);
					BService.Instance.MessageCollection.AddLog(string.Format("Device {0} opened", mChannel.DeviceInfo), mChannel);
					return (IAIPCom)mChannel;
				}
			}
			catch (Exception ex)
			{
				// Failures are logged with the address and rethrown. Scan workers catch and
				// discard them.
				BService.Instance.MessageCollection.AddLog(string.Format("Device {0} open failed", Ip), this);
				throw ex;
			}
		}
		/// <summary>
		/// Returns a reversed copy. Address bytes {1,2,3,4} become {4,3,2,1}, and on a
		/// little-endian machine BitConverter.ToUInt32 reads that as 0x01020304. So the first octet
		/// is most significant, and i++ advances the last octet and carries into the third.
		/// </summary>
		byte[] swapBytes(byte[] bytes)
		{
			byte[] result = new byte[bytes.Length];
			for (int i = 0; i < bytes.Length; i++)
			{
				result[bytes.Length - i - 1] = bytes[i];
			}
			return result;
		}

		public void Scan(IPAddress Lowest, IPAddress Highest)
		{
			// A TTL of 255 is supplied, along with DefaultScanTimeout and the service progress
			// view through the next overload.
			Scan(Lowest, Highest, 255);
		}

		/// <summary>
		/// Runs the Windows command "arp -d *" hidden to delete the ARP cache entries, and waits at
		/// most 5 s. Failures only produce a warning, so scans still start.
		/// </summary>
		public void ClearIPcache()
		{
			try
			{
				using (System.Diagnostics.Process process = new System.Diagnostics.Process())
				{
					process.StartInfo = new System.Diagnostics.ProcessStartInfo(
						 "arp.exe",
						 "-d *");
					process.StartInfo.UseShellExecute = true;
					process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
					process.Start();
					process.WaitForExit(5000);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex.Message, "arp.exe -d *", this);
			}
		}
		/// <summary>
		/// Runs with the calling thread blocked in a polling loop until the pings and workers
		/// finish, the Timeout in ms passes, or AbortScan is called.
		/// </summary>
		public void Scan(IPAddress[] addresses, int Ttl, int Timeout, IProgressView progress)
		{
			this.Workcounter = 0;
			ClearIPcache();
			this.scanAborted = false;
			scanNetworkData data = new scanNetworkData();
			// Copies the current foundIpList reference, so only a scan started from ScanIPs
			// collects identifications.
			data.FoundIpList = foundIpList;
			foundIps = new List<IPAddress>();
			ProgressViewHandler ciButtonPressedhandler = null;
			if (progress != null)
			{
				ciButtonPressedhandler = new ProgressViewHandler(progress_AfterUserAborted);
				progress.AfterUserAborted += ciButtonPressedhandler;
			}
			try
			{
				data.ScanTimeout = Timeout;
				data.Workers = new List<TagBackgroundWorker>();
				data.Pings = new List<Ping>();
				foreach (IPAddress ip in addresses)
				{
					if (this.scanAborted == true)
						break;
					// Each ping is registered in the shared list before sending, and
					// ping_PingCompleted removes it. All pings receive the same data object as
					// user state.
					Ping myPing = new Ping();
					lock (data.Pings)
					{
						data.Pings.Add(myPing);
					}
					
					myPing.PingCompleted += new PingCompletedEventHandler(ping_PingCompleted);
					// A 70 ms pause between sends means 254 addresses take about 17.8 s just to
					// send.
					BService.Instance.Sleep(70);
					BService.Instance.DoDefault();
					myPing.SendAsync(ip, data);
				}
				// Timeout is in ms, and there are 10,000 ticks per ms. The default 400000 gives
				// 400 s, counted from the end of sending.
				DateTime nextTimeoutTime = DateTime.Now + new TimeSpan((Convert.ToInt64(Timeout) * 10000));
				int lastCreatingWorkerCount = 0;
				bool firstProgress = true;
				while (true)
				{
					if (this.scanAborted == true ||
						DateTime.Now > nextTimeoutTime)
						break;
					BService.Instance.Sleep(300);
					BService.Instance.DoDefault();
					int ipadresses = 0;
					int workerThreads = 0;
					// Workers is locked before Pings. Neither callback nests these locks, so the
					// snapshot cannot deadlock.
					lock (data.Workers)
					{
						lock (data.Pings)
						{
							ipadresses = data.Pings.Count;
							workerThreads = data.Workers.Count;
						}
					}
					// Both lists are empty once every ping has completed and every started worker
					// has finished.
					if (workerThreads == 0 && ipadresses == 0)
						break;
					if (ipadresses != 0)
					{//Ping(search) is running
						if (progress != null)
						{
							// While pings are pending, progress is the answered share. With 254
							// addresses and 54 pending, 200/254*100 = 78.7 rounds to 79.
							progress.ValueInPercent = Convert.ToInt32((Convert.ToDouble(addresses.Length - ipadresses) / addresses.Length) * 100);
						}
						BService.Instance.DoDefault();
					}
					else if (workerThreads != 0)
					{//Device creation is running
						if (firstProgress && progress != null)
							progress.Text = Resource1.Text_DetermingDeviceDescription;
						// In the creation phase, progress is measured against the peak worker
						// count. With a peak of 4 and 1 still running, it shows 75.
						if (workerThreads > lastCreatingWorkerCount)
							lastCreatingWorkerCount = workerThreads;
						if (firstProgress)
						{
							if (progress != null)
							{
								progress.ValueInPercent = 0;
							}
						}
						else if (progress != null)
							progress.ValueInPercent = Convert.ToInt32((Convert.ToDouble(lastCreatingWorkerCount - workerThreads) / lastCreatingWorkerCount) * 100);
						if (firstProgress)
							firstProgress = false;
						BService.Instance.DoDefault();
					}
				}
			}
			finally
			{
				// Runs on every exit path: it detaches the abort handler, closes the view, cancels
				// pending pings, and aborts and cancels remaining workers.
				if (progress != null)
				{
					progress.AfterUserAborted -= ciButtonPressedhandler;
					progress.Close();
				}
				// Snapshots are taken under lock because callbacks keep removing entries while
				// cancellation proceeds.
				Ping[] pingToAbort;
				lock (data.Pings)
				{
					pingToAbort = data.Pings.ToArray();
				}
				foreach (Ping myPing in pingToAbort)
				{
					myPing.SendAsyncCancel();
				}
				TagBackgroundWorker[] workerToAbort;
				lock (data.Workers)
				{
					workerToAbort = data.Workers.ToArray();
				}
				foreach (TagBackgroundWorker worker in workerToAbort)
				{
					scanNetworkData sndata = worker.Tag as scanNetworkData;
					// channel stays null until the worker has opened its device, so only opened
					// channels get AbortScan.
					if (sndata.channel != null)
						sndata.channel.AbortScan();
					worker.CancelAsync();
				}
			}
		}
		public void Scan(IPAddress[] addresses, IProgressView progress)
		{
			Scan(addresses, 255, DefaultScanTimeout, progress);
		}

		/// <summary>
		/// Only sets the flag. Running loops and callbacks stop at their next check.
		/// </summary>
		private void progress_AfterUserAborted(IProgressView msg)
		{
			AbortScan();
			BService.Instance.MessageCollection.AddInformation("IP scanner aborted",this);
		}

		public void Scan(IPAddress Lowest, IPAddress Highest, int Ttl)
		{
			Scan(Lowest, Highest, Ttl, DefaultScanTimeout, BService.Instance.ProgressView);
		}
		/// <summary>
		/// Enumerates Lowest to Highest inclusive in address order. If Lowest is above Highest, the
		/// list is empty.
		/// </summary>
		public void Scan(IPAddress Lowest, IPAddress Highest, int Ttl, int Timeout, IProgressView progress)
		{
			BService.Instance.MessageCollection.AddLog(string.Format("Searching devices from IP {0} to {1}", Lowest, Highest), this);
			if (progress != null)
			{
				progress.Show(string.Format(Resource1.Text_SearchingIPs, Lowest, Highest));
			}
			uint low = BitConverter.ToUInt32(this.swapBytes(Lowest.GetAddressBytes()), 0);
			uint high = BitConverter.ToUInt32(this.swapBytes(Highest.GetAddressBytes()), 0);
			List<IPAddress> addresses = new List<IPAddress>();
			for (uint i = low; i <= high; i++)
			{
				addresses.Add(new IPAddress(this.swapBytes(BitConverter.GetBytes(i))));
			}
			Scan(addresses.ToArray(), Ttl, Timeout, progress);
		}
		/// <summary>
		/// Only raises the thread pool maxima to at least 255 each, and never lowers them.
		/// </summary>
		private void InitThreadPool()
		{
			int workers;
			int complete;
			ThreadPool.GetMaxThreads(out workers, out complete);
			if (workers < maxWorkerThreads) workers = maxWorkerThreads;
			if (complete < maxCompleteThreads) complete = maxCompleteThreads;
			ThreadPool.SetMaxThreads(workers, complete);
		}
		/// <summary>
		/// Aborts the current scan process. Needs to be called in background
		/// </summary>
		public void AbortScan()
		{
			// Stays set until the next Scan or BeginCreateDevicesAsyncComplete clears it.
			this.scanAborted = true;
		}

		public Dictionary<IPAddress, IDeviceIdentification> ScanIPs(NetworkInterface net)
		{
			try
			{
				// The dictionary is set only while the scan runs and is cleared again in finally.
				// Its presence at scan start tells worker_DoWork to collect instead of create.
				foundIpList = new Dictionary<IPAddress, IDeviceIdentification>();
				Scan(net, 255, DefaultScanTimeout, BService.Instance.ProgressView);
				// The dictionary reference is returned before finally nulls the field, so the
				// caller keeps the collected entries.
				return foundIpList;
			}
			finally
			{
				// Workers lock this same dictionary and compare it with the field. Once the field
				// is null, late workers add nothing to the returned result.
				lock (foundIpList)
				{
					foundIpList = null;
				}
			}
		}
		/// <summary>
		/// Same collection pattern as the interface overload. This path does not call
		/// progress.Show.
		/// </summary>
		public Dictionary<IPAddress, IDeviceIdentification> ScanIPs(IPAddress Lowest, IPAddress Highest, int Ttl, IProgressView progress)
		{

			try
			{
				foundIpList = new Dictionary<IPAddress, IDeviceIdentification>();
				Scan(GetScannerAddresses(Lowest, Highest), Ttl, DefaultScanTimeout, progress);
				return foundIpList;
			}
			finally
			{
				lock (foundIpList)
				{
					foundIpList = null;
				}
			}
		}
		public void Scan(NetworkInterface net, int Ttl)
		{
			Scan(net, Ttl, DefaultScanTimeout, BService.Instance.ProgressView);
		}
		public void Scan(NetworkInterface net, int Ttl, int Timeout, IProgressView progress)
		{
			BService.Instance.MessageCollection.AddLog(string.Format("Searching devices in network {0}",net.Name),this);
			if (progress != null)
			{
				progress.Show(string.Format(Resource1.Text_SearchingNetIPs, net.Name));
			}
			Scan(GetScannerAddresses(net), Ttl, Timeout, progress);
		}
		/// <summary>
		/// Same inclusive enumeration as Scan(Lowest, Highest, ...), returned without scanning.
		/// </summary>
		public IPAddress[] GetScannerAddresses(IPAddress Lowest, IPAddress Highest)
		{
			uint low = BitConverter.ToUInt32(this.swapBytes(Lowest.GetAddressBytes()), 0);
			uint high = BitConverter.ToUInt32(this.swapBytes(Highest.GetAddressBytes()), 0);
			List<IPAddress> addresses = new List<IPAddress>();
			for (uint i = low; i <= high; i++)
			{
				addresses.Add(new IPAddress(this.swapBytes(BitConverter.GetBytes(i))));
			}
			return addresses.ToArray();
		}
		/// <summary>
		/// For each IPv4 unicast address of the interface, the last octet is replaced by 1 to 254,
		/// giving 254 addresses per local IPv4 address.
		/// </summary>
		public IPAddress[] GetScannerAddresses(NetworkInterface net)
		{
			List<IPAddress> addresses = new List<IPAddress>();
			IPInterfaceProperties properties = net.GetIPProperties();
			byte[] bMask = properties.UnicastAddresses[0].IPv4Mask.GetAddressBytes();
			foreach (UnicastIPAddressInformation IPinfo in properties.UnicastAddresses)
			{
				IPAddress ipadr = IPinfo.Address;
				if (ipadr.AddressFamily == AddressFamily.InterNetwork)
				{
					for (byte j = 1; j <= 254; j++)
					{
						byte[] addr = ipadr.GetAddressBytes();
						addr[3] = j;
						addresses.Add(new IPAddress(addr));
					}
				}
			}
			return addresses.ToArray();
		}
		/// <summary>
		/// Scans the 254 neighbours of the local address equal to Ip. If no interface has that
		/// address, the list is empty and Scan returns after one poll.
		/// </summary>
		public void Scan(string Ip, int Ttl)
		{
			BService.Instance.MessageCollection.AddLog(string.Format("Searching devices in all networks"),this);
			Workcounter = 0;
			IPAddress NetIp = IPAddress.Parse(Ip);
			List<IPAddress> addresses = new List<IPAddress>();
			foreach (NetworkInterface net in NetworkInterface.GetAllNetworkInterfaces())
			{
				try
				{
					if (net.GetIPProperties().UnicastAddresses.Count != 0)
					{
						foreach (UnicastIPAddressInformation IPinfo in net.GetIPProperties().UnicastAddresses)
						{
							if (IPinfo.Address.AddressFamily != AddressFamily.InterNetworkV6 && IPinfo.Address.Equals(NetIp))
							{
								byte[] bMask = IPinfo.IPv4Mask.GetAddressBytes();
								for (byte j = 1; j <= 254; j++)
								{
									byte[] addr = IPinfo.Address.GetAddressBytes();
									addr[3] = j;
									addresses.Add(new IPAddress(addr));
								}
								break;
							}
						}
					}
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}
			IProgressView progress = BService.Instance.ProgressView;
			if (progress != null)
			{
				progress.Show(string.Format(Resource1.Text_SearchingAllIPs));
			}
			this.Scan(addresses.ToArray(), Ttl, DefaultScanTimeout, progress);
		}

		/// <summary>
		/// True while a Begin batch exists and at least one of its workers has not yet completed.
		/// </summary>
		[XmlIgnore()]
		public bool IsCreateDevicesAsync_Running
		{
			get
			{
				if (BeginCreateDevicesAsyncComplete_data == null)
				{
					return false;
				}
				lock (BeginCreateDevicesAsyncComplete_data.Workers)
				{
					return !(BeginCreateDevicesAsyncComplete_data.Workers.Count == 0);
				}
			}
		}

		/// <summary>
		/// Addresses of the batch workers still running, or an empty array when no batch exists.
		/// </summary>
		[XmlIgnore()]
		public IPAddress[] CreateDevicesAsync_RunningIPs
		{
			get
			{
				if (BeginCreateDevicesAsyncComplete_data == null)
				{
					return (new List<IPAddress>().ToArray());
				}
				lock (BeginCreateDevicesAsyncComplete_data.Workers)
				{
					List<IPAddress> result = new List<IPAddress>();
					foreach (TagBackgroundWorker worker in BeginCreateDevicesAsyncComplete_data.Workers)
					{
						result.Add((worker.Tag as scanNetworkData).Ipadr);
					}
					return result.ToArray();
				}
			}
		}

		/// <summary>
		/// Create IpDevices incomplete. Needs EndCreateDevicesComplete to complete task
		/// </summary>
		/// <param name="IPs"></param>
		public void BeginCreateDevicesAsyncComplete(IPAddress[] IPs)
		{
			BeginCreateDevicesAsyncComplete(IPs, DefaultScanTimeout);
		}
		/// <summary>
		/// Create IpDevices incomplete. Needs EndCreateDevicesComplete to complete task
		/// </summary>
		/// <param name="IPs"></param>
		/// <param name="Timeout"></param>
		public void BeginCreateDevicesAsyncComplete(IPAddress[] IPs, int Timeout)
		{
			this.Workcounter = 0;
			ClearIPcache();
			this.scanAborted = false;
			BeginCreateDevicesAsyncComplete_data = new scanNetworkData();
			BeginCreateDevicesAsyncComplete_data.ScanTimeout = Timeout;
			BeginCreateDevicesAsyncComplete_data.Workers = new List<TagBackgroundWorker>();
			foreach (IPAddress ip in IPs)
			{
				scanNetworkData data = BeginCreateDevicesAsyncComplete_data.Clone();
				TagBackgroundWorker worker = new TagBackgroundWorker();
				worker.WorkerSupportsCancellation = true;
				worker.DoWork += new DoWorkEventHandler(worker_DoWork);
				worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
				// The worker is listed before RunWorkerAsync, so its removal on completion cannot
				// come before the add.
				lock (BeginCreateDevicesAsyncComplete_data.Workers)
				{
					BeginCreateDevicesAsyncComplete_data.Workers.Add(worker);
				}
				data.Ipadr = ip;
				worker.Tag = data;
				worker.WorkerSupportsCancellation = true;
				worker.RunWorkerAsync(data);
				// Spaces out the starts by 100 ms per address.
				BService.Instance.Sleep(100);
			}
		}
		/// <summary>
		/// Ends incomplete device creation
		/// </summary>
		public void EndCreateDevicesAsyncComplete()
		{
			EndCreateDevicesAsyncComplete(1000);
		}
		/// <summary>
		/// Ends incomplete device creation
		/// </summary>
		/// <param name="Timeout">Additional after ip timeout</param>
		public void EndCreateDevicesAsyncComplete(int Timeout)
		{
			if (BeginCreateDevicesAsyncComplete_data == null)
				return;
			try
			{
				DateTime nextTimeoutTime = DateTime.Now + new TimeSpan((Convert.ToInt64(Timeout) * 10000));
				while (true)
				{
					if (this.scanAborted == true ||
						DateTime.Now > nextTimeoutTime)
						break;
					int workerThreads = 0;
					lock (BeginCreateDevicesAsyncComplete_data.Workers)
					{
						workerThreads = BeginCreateDevicesAsyncComplete_data.Workers.Count;
					}
					if (workerThreads == 0)
						break;
					BService.Instance.Sleep(300);
					BService.Instance.DoDefault();
				}
			}
			finally
			{
				TagBackgroundWorker[] workerToAbort;
				lock (BeginCreateDevicesAsyncComplete_data.Workers)
				{
					workerToAbort = BeginCreateDevicesAsyncComplete_data.Workers.ToArray();
				}
				// Cleared before aborting the rest, so the status properties report no batch from
				// here on.
				BeginCreateDevicesAsyncComplete_data = null;
				foreach (TagBackgroundWorker worker in workerToAbort)
				{
					scanNetworkData sndata = worker.Tag as scanNetworkData;
					if (sndata.channel != null)
						sndata.channel.AbortScan();
					worker.CancelAsync();
				}
			}
		}

		/// <summary>
		/// Starts a worker that opens IP and creates its device. IP stays in the list until
		/// worker_DoIP_Completed removes it.
		/// </summary>
		void CreateDeviceAsync(IPAddress IP, List<IPAddress> list)
		{
			try
			{
				TagBackgroundWorker worker = new TagBackgroundWorker();
				worker.WorkerSupportsCancellation = true;
				worker.DoWork += new DoWorkEventHandler(worker_DoIP);
				worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_DoIP_Completed);
				 lock (list)
					list.Add(IP);
				worker.Tag = new CreateDevicesAsyncData(list,IP);
				 worker.RunWorkerAsync(IP);
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(new Exception("Error on starting asynchron device creator", ex));
			}
		}

		/// <summary>
		/// Any failure to open, including offline or aborted state, is silently dropped. Errors
		/// from device creation are logged as warnings.
		/// </summary>
		void worker_DoIP(object sender, DoWorkEventArgs e)
		{
			try
			{
				if (this.scanAborted)
					return;
				CreateDevicesAsyncData args = (sender as TagBackgroundWorker).Tag as CreateDevicesAsyncData;
				ICom serial = Open(args.IP.ToString());
				try
				{
					BService.Instance.MessageCollection.AddLog("Try to create device", serial);
					serial.CreateParaDevice(true);
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}
			catch
			{
			}
		}
		void worker_DoIP_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				CreateDevicesAsyncData args = (sender as TagBackgroundWorker).Tag as CreateDevicesAsyncData;

				lock (args.IpList)
					args.IpList.Remove(args.IP);
			}
			catch
			{
			}
		}
		void ping_PingCompleted(object sender, PingCompletedEventArgs e)
		{
			// The clone is taken under a lock on the shared object. It shares the Pings and
			// Workers lists but gets its own Ipadr and channel for the worker started below.
			scanNetworkData data = e.UserState as scanNetworkData;
			scanNetworkData ldata = null;
			lock (data)
			{
				ldata = data.Clone();
			}
			try
			{
				// Errors, cancellation from Scan's finally block, or an abort drop the reply; only
				// the finally block runs.
				if (e.Error != null || e.Cancelled
					|| this.scanAborted == true)
					return;
				if (e.Reply.Status == IPStatus.Success)
				{
					lock (foundIps)
					{
						// Only the first reply from an address is processed.
						if (foundIps.Contains(e.Reply.Address))
							return;
						foundIps.Add(e.Reply.Address);
					}
					foreach (NetworkInterface net in NetworkInterface.GetAllNetworkInterfaces())
					{
						try
						{
							foreach (UnicastIPAddressInformation uaddress in net.GetIPProperties().UnicastAddresses)
							{
								// A reply from any unicast address of a local interface is the PC
								// itself and is ignored.
								if (e.Reply.Address.Equals(uaddress.Address))
								{
									//own address
									return;
								}
							}
						}
						catch (Exception ex)
						{
							BService.Instance.MessageCollection.AddWarning(ex);
						}
					}
					BService.Instance.MessageCollection.AddLog("IP found", e.Reply.Address.ToString(), this.TextId);
					// An address that already has a child entry is not opened again.
					if (this[e.Reply.Address.ToString()] != null)
						return;
					TagBackgroundWorker worker = new TagBackgroundWorker();
					worker.WorkerSupportsCancellation = true;
					worker.DoWork += new DoWorkEventHandler(worker_DoWork);
					worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
					// The worker is added before this ping leaves the list in the finally block.
					// So the polling loop never sees both counts at zero during the handover.
					lock (ldata.Workers)
					{
						ldata.Workers.Add(worker);
					}
					ldata.Ipadr = e.Reply.Address;
					worker.Tag = ldata;
					worker.WorkerSupportsCancellation = true;
					worker.RunWorkerAsync(ldata);
					BService.Instance.DoDefault();                    
				}
			}
			finally
			{
				//sender is Ping
				lock (ldata.Pings)
				{
					ldata.Pings.Remove(sender as Ping);
				}
				(sender as Ping).PingCompleted -= ping_PingCompleted;
				(sender as Ping).Dispose();
			}
		}
		/// <summary>
		/// Removes the finished worker from the shared list that the polling loops count. Errors
		/// are ignored.
		/// </summary>
		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				scanNetworkData data = (sender as TagBackgroundWorker).Tag as scanNetworkData;
				lock (data.Workers)
				{
					data.Workers.Remove(sender as TagBackgroundWorker);
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Reuses an existing child for the address, or else opens the device through PingOpen. It
		/// then either records the identification or creates the parameter device.
		/// </summary>
		void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				scanNetworkData data = (sender as TagBackgroundWorker).Tag as scanNetworkData;
				if (this.scanAborted == true)
					return;
				data.channel = this.Child(data.Ipadr.ToString()) as IAIPCom;
				if (data.channel == null)
					data.channel = this.PingOpen((e.Argument as scanNetworkData).Ipadr.ToString());
				if (this.scanAborted == true)
					return;
				try
				{
					if ((this.Workcounter = this.Workcounter + 1) > 1)
					{
						System.Threading.Thread.Sleep(100 * (this.Workcounter - 1));
					}
					if (data.FoundIpList != null)
					{
						lock (data.FoundIpList)
						{
							// Entries are added only while the dictionary is still the one in the
							// field, that is, while the ScanIPs that created it is running.
							if (data.FoundIpList == foundIpList)
								data.FoundIpList.Add(data.channel.IP, data.channel.DeviceIdentification);
						}
					}
					else
					{
						BService.Instance.MessageCollection.AddLog("Try to create device", data.channel);
						data.channel.CreateParaDevice(true);
					}
				}
				catch (Exception Ex)
				{
					BService.Instance.MessageCollection.AddWarning(Ex);
				}
			}
			catch
			{
			}
		}
		
		int pingOpenTimeout = 500;
		public virtual int TimeoutPingOpen
		{
			get { return pingOpenTimeout; }
			set { pingOpenTimeout = value; }
		}
		/// <summary>
		/// Only logs the release while the interface is online.
		/// </summary>
		public override void Close()
		{
			if (Online == true)
			{
				BService.Instance.MessageCollection.AddLog("Interface released", this);
			}
		}
		/// <summary>
		/// Creates a new ResourceManager on each access and loads the image stored under the
		/// manager's name.
		/// </summary>
		private static Image icon
		{
			get
			{
				System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("Vendor.DriveServiceTool.belsabex.Resource1", typeof(Resource1).Assembly);
				return (Image)res_man.GetObject(UdpManager.name);
			}
		}
		private static string name
		{
			get { return "UdpManager"; }
		}
		public override string Name
		{ //<see cref="IDmObject"/>
			get { return UdpManager.name; }
		}
		[XmlIgnore()]
		public override Image Icon
		{ //<see cref="IDmObject"/>
			get { return UdpManager.icon; }
		}

		/// <summary>
		/// At level 0, children are sorted with IPComComparer; other levels use the base sorting.
		/// </summary>
		public override void SortChilds(int childTextlevel)
		{
			if (childTextlevel == 0)
				Nodes.Sort(new IPComComparer(childTextlevel));
			else
				base.SortChilds(childTextlevel);
		}

	}
}
