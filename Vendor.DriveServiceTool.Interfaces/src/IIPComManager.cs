using System.Net;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Vendor.DriveServiceTool.Interfaces
{	
	public interface IIPComManager : Vendor.DriveServiceTool.Interfaces.IComManager
	{		
		/// <summary>The channel with the given text (its address), or null.</summary>
		IDmObject this[string textId] { get; }

		int ParaAccess_TimeOut
		{
			get;
			set;
		}

        void ClearIPcache();

		/// <summary>
		/// Scans the inclusive address range from Lowest to Highest.
		/// </summary>
		void Scan(IPAddress Lowest,IPAddress Highest);
		/// <summary>
		/// Ttl bounds how many router hops the probes may take.
		/// </summary>
		void Scan(IPAddress Lowest,IPAddress Highest, int Ttl);
        /// <summary>
        /// Timeout is in milliseconds; progress reports the scan state and may support cancel.
        /// </summary>
        void Scan(IPAddress [] addresses, int Ttl, int Timeout, IProgressView progress);
        void Scan(IPAddress[] addresses, IProgressView progress);
        void Scan(IPAddress Lowest, IPAddress Highest, int Ttl, int Timeout, IProgressView progress);
        void Scan(IPAddress[] adrList);

        /// <summary>
        /// Only addresses that answered appear as keys in the result.
        /// </summary>
        Dictionary<IPAddress, Vendor.DriveServiceTool.Interfaces.IDeviceIdentification> ScanIPs(NetworkInterface net);

        Dictionary<IPAddress, Vendor.DriveServiceTool.Interfaces.IDeviceIdentification> ScanIPs(IPAddress Lowest,IPAddress Highest);

        Dictionary<IPAddress, Vendor.DriveServiceTool.Interfaces.IDeviceIdentification> ScanIPs(IPAddress Lowest,IPAddress Highest, int Ttl, IProgressView progress);

        IPAddress DefaultIP
		{
			get;
		}

		/// <summary>
		/// Returns true if any of the repeatCount attempts answers.
		/// </summary>
		bool Ping(IPAddress Ip, int repeatCount = 3);

        Vendor.DriveServiceTool.Interfaces.IIPCom PingOpen(string Ip);

		/// <summary>
		/// Stops a running Scan or ScanIPs; results found so far are kept.
		/// </summary>
		void AbortScan();		


		/// <summary>
		/// Creates device during a scanner action.
		/// </summary>
		/// <remarks>Ping action is done with a default ping timeout value.	
		/// Please note, that the coresponding device has to support this	
		/// service in order no write any data into the device!</remarks>
		/// <param name="IPs">All IPs that are needed to be created as devices</param>
		void BeginCreateDevicesAsyncComplete(IPAddress [] IPs);

        /// <summary>
		/// Creates device during a scanner action.		
		/// </summary>
		/// <remarks>Please note, that the coresponding device has to support this service in order 
		/// no write any data into the device!</remarks>
		/// <param name="IPs">All IPs that are needed to be created as devices</param>
		/// <param name="Timeout">Optional ping timeout in miliseconds</param>
		void BeginCreateDevicesAsyncComplete(IPAddress [] IPs, int Timeout);
		
		/// <summary>
		/// Only meaningful while IsCreateDevicesAsync_Running is true.
		/// </summary>
		IPAddress [] CreateDevicesAsync_RunningIPs
		{
			get;
		}
		
		bool IsCreateDevicesAsync_Running
		{
			get;
		}

		/// <summary>
		/// Blocks until the background device creation finishes; call after
		/// BeginCreateDevicesAsyncComplete.
		/// </summary>
		void EndCreateDevicesAsyncComplete();
		/// <param name="Timeout">How long to wait for the thread to be finished</param>
		void EndCreateDevicesAsyncComplete(int Timeout);
				
		/// <summary>
		/// Lists the addresses a scan of the range would probe, without probing them.
		/// </summary>
		IPAddress [] GetScannerAddresses(IPAddress Lowest,IPAddress Highest);
		IPAddress [] GetScannerAddresses(NetworkInterface net);
	}
}
