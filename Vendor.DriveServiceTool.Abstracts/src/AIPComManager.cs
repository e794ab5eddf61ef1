/*
 * Discovers devices on IPv4 networks and turns each answering host into a device channel. A scan
 * expands an address range, an interface's subnet or the subnet of one local address into a list
 * of addresses and pings each one asynchronously. For each new host that replies, it starts a
 * TagBackgroundWorker that finds or opens an IAIPCom channel. The worker then either records the
 * channel in foundIpList (during ScanIPs) or creates the device directly. The per-address
 * scanNetworkData clones share one Pings list and one Workers list, which completion callbacks
 * shrink while a polling loop watches them to drive progress and to decide when to stop. A
 * Begin/End pair starts the same workers on given addresses without pinging, and the scanAborted
 * flag, set by AbortScan or by the progress view's abort, is checked at each stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Base for IP channel managers. Derived classes supply PingOpen, while Open and the indexer
    /// are used here to open or look up channels by the address text.
    /// </summary>
    public abstract class AIPComManager : AComManager, IAIPComManager
    {
        public abstract IIPCom PingOpen(string Ip);
        /// <summary>
        /// Parses DefaultIPString on every read, and a derived class may override it.
        /// </summary>
        public virtual IPAddress DefaultIP { get { return IPAddress.Parse(DefaultIPString); } }
        #region Local class
        /// <summary>
        /// Per-address state for a scan. Clone is a shallow MemberwiseClone, so every clone keeps
        /// the same Pings and Workers list objects while Ipadr, channel and PingTrial belong to one
        /// address. The callbacks rely on this to shrink the lists that the polling loop counts.
        /// </summary>
        protected class scanNetworkData
        {
            public int ScanTimeout = 400000;
            
            /// <summary>
            /// Pings still awaiting a reply. Entries are removed in ping_PingCompleted, and every
            /// access locks the list itself.
            /// </summary>
            public List<Ping> Pings;
            /// <summary>
            /// Workers still running. Each is removed by worker_RunWorkerCompleted, and an empty
            /// list (with no pings left) ends the scan's wait loop.
            /// </summary>
            public List<TagBackgroundWorker> Workers;
            public IPAddress Ipadr;
            /// <summary>
            /// Set by worker_DoWork once a channel is found or opened. The cancel paths call
            /// AbortScan on it when it is not null.
            /// </summary>
            public IAIPCom channel;
            /// <summary>
            /// Counts failed pings for this address and is compared with PingRepeatCount before a
            /// resend.
            /// </summary>
            public int PingTrial;

            public scanNetworkData Clone()
            {
                return this.MemberwiseClone() as scanNetworkData;
            }
        };

        /// <summary>
        /// Carries the per-address data in Tag, so the DoWork and RunWorkerCompleted handlers can
        /// recover it from the sender.
        /// </summary>
        protected class TagBackgroundWorker : BackgroundWorker
        {
            public object Tag;
        }
        #endregion
        #region Controller behaviour
        public const string DefaultIPString = "192.168.39.5";
        public AIPComManager() : base() { }
        public AIPComManager(string textId) : base(textId) { }
        public AIPComManager(uint id, string textId, uint level) : base(id, textId, level) { }
        public AIPComManager(uint id, string textId) : base(id, textId) { }

        /// <summary>
        /// Deletes every ARP cache entry by running arp.exe hidden, waiting up to 5 seconds. A
        /// failure to start is logged as a warning rather than thrown, so callers such as Scan and
        /// the Online setter carry on.
        /// </summary>
        public void ClearIPcache()
        {
            try
            {
                System.Diagnostics.Process P = new System.Diagnostics.Process();
                P.StartInfo = new System.Diagnostics.ProcessStartInfo("arp.exe", "-d *");
                P.StartInfo.UseShellExecute = false;
                P.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                P.StartInfo.CreateNoWindow = true;
                P.Start();
                P.WaitForExit(5000);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex.Message, "arp.exe -d *", this);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            set
            {
                try
                {
                    // Compares through the overridden getter, which reads base.Online, so setting
                    // the current value again logs nothing and does not clear the cache.
                    if (Online == value) return;
                    if (value)
                    {
                        // Going online clears the ARP cache first, before base.Online changes.
                        ClearIPcache();
                        BService.Instance.MessageCollection.AddLog("Interface allocated", this);
                    }
                    else BService.Instance.MessageCollection.AddLog("Interface released", this);

                    base.Online = value;
                }
                catch
                {
                    // If anything throws while going offline, base.Online is still forced to false
                    // before the exception is rethrown, so a failed release does not leave the
                    // interface marked online.
                    if (!value && base.Online) base.Online = value;
                    throw;
                }
            }
        }

        #endregion
        private List<IPAddress> CreateDeviceAsyncWorker = new List<IPAddress>();

        /// <summary>
        /// Seeded with the constant 700, so the retry delay sequence repeats from run to run. It is
        /// shared by all worker threads and locked in worker_DoWork.
        /// </summary>
        private System.Random worker_DoWork_random = new Random(worker_DoWork_minTime);

        /// <summary>
        /// Returns a reversed copy and leaves the input unchanged. Together with BitConverter, it
        /// turns an address into a number that counts upward: bytes [a,b,c,d] reverse to [d,c,b,a],
        /// which a little-endian ToUInt32 reads as a*2^24+b*2^16+c*2^8+d.
        /// </summary>
        protected byte[] swapBytes(byte[] bytes)
        {
            byte[] newBytes = new byte[bytes.Length];
            for (int n = 0; n < bytes.Length; n++) newBytes[bytes.Length - n - 1] = bytes[n];
            return newBytes;
        }

        public void Scan(IPAddress Lowest, IPAddress Highest)
        {
            Scan(Lowest, Highest, 255);
        }

        /// <summary>
        /// Core scan: pings every address, then waits while replies arrive and workers open
        /// channels, and cleans up in finally whether it ends by abort, deadline or completion.
        /// Progress runs from 0 to 40% while pings are sent, then from 40 to 100% as they complete
        /// and later as the workers finish.
        /// </summary>
        public void Scan(IPAddress[] addresses, int Ttl, int Timeout, IProgressView progress)
        {
            // Resets per-scan state: the worker stagger counter, the ARP cache, the abort flag and
            // the set of replying addresses used to drop duplicate replies.
            Workcounter = 0;
            ClearIPcache();
            scanAborted = false;
            scanNetworkData data = new scanNetworkData();

            foundIps = new List<IPAddress>();
            // Kept so the same delegate can be unsubscribed in finally.
            ProgressViewHandler eventhandler=null;
            if (progress != null)
            {
                eventhandler = new ProgressViewHandler(progress_AfterUserAborted);
                progress.AfterUserAborted += eventhandler;
            }
            try
            {
                data.ScanTimeout = Timeout;
                
                data.Workers = new List<TagBackgroundWorker>();
                data.Pings = new List<Ping>();
                int progressMin = 40;
                // Sending covers the first 40%. With 100 addresses each ping adds 0.4, which
                // reaches 40 after the last one.
                double progressInc = (double)(progressMin) / (double)(addresses.Length), progress2 = 0;
                foreach (IPAddress ipAdr in addresses)
                {
                    if (scanAborted)
                        break;

                    // Each address gets its own Ping, added to the shared list before SendAsync so
                    // that its callback's Remove always finds it.
                    Ping pingSender = new Ping();

                    lock (data.Pings) data.Pings.Add(pingSender);
                    // The clone shares Pings and Workers with data but gets its own Ipadr, so a
                    // reply handler knows which address it asked.
                    scanNetworkData ND = data.Clone();
                    ND.Ipadr = ipAdr;
                    pingSender.PingCompleted += new PingCompletedEventHandler(ping_PingCompleted);
                    // Sends are spaced 70 ms apart, so 254 addresses take at least about 18
                    // seconds to send.
                    BService.Instance.Sleep(70);
                    // The ping uses TimeoutPingOpen, not the scan Timeout. The scan Timeout only
                    // bounds the wait loop below.
                    pingSender.SendAsync(ipAdr, TimeoutPingOpen, ND);
                    if (progress != null) progress.ValueInPercent = Convert.ToInt32(progress2 = progress2 + progressInc);
                    BService.Instance.DoDefault();
                }
                if (progress != null) progress.ValueInPercent = progressMin;
                // The deadline is counted from the end of sending. TimeSpan ticks are 100 ns, so
                // milliseconds are multiplied by 10000, and the default 400000 gives 400 seconds.
                DateTime searchEnd = DateTime.Now + new TimeSpan(Convert.ToInt64(Timeout) * 10000);
                bool init = true;
                int maxWorkers = 0;
                // Polls every 300 ms and ends on abort, on the deadline, or when no ping is
                // pending and no worker is running.
                while (true)
                {
                    if (scanAborted) return;
                    if (DateTime.Now > searchEnd) return;
                    BService.Instance.Sleep(300);
                    BService.Instance.DoDefault();
                    int pings, workers;
                    // Both counts are read together under both locks, taking Workers before Pings.
                    lock (data.Workers) lock (data.Pings)
                        {
                            pings = data.Pings.Count;
                            workers = data.Workers.Count;
                        }
                    if (workers == 0 && pings == 0) return;
                    // While pings are pending, progress shows the share already answered. With 25
                    // of 100 still pending, this gives (75/100)*60+40 = 85%.
                    if (pings != 0)
                    {
                        if (progress != null)
                            progress.ValueInPercent = Convert.ToInt32(Convert.ToDouble(addresses.Length - pings) / addresses.Length * (100 - progressMin) + progressMin);
                        BService.Instance.DoDefault();
                    }
                    else
                    if (workers != 0)
                    {
                        // Once all pings are done, progress follows the workers against the
                        // largest worker count seen. The first pass shows 40% and switches the
                        // text; later, with maxWorkers 4 and 1 left, it gives (3/4)*60+40 = 85%.
                        if (init && progress != null) progress.Text = Resource1.Text_DetermingDeviceDescription;
                        if (workers > maxWorkers) maxWorkers = workers;
                        if(init) { if (progress != null) progress.ValueInPercent = progressMin; }
                        else
                            if (progress != null)
                            progress.ValueInPercent =
                                Convert.ToInt32(Convert.ToDouble(maxWorkers - workers) / maxWorkers * (100 - progressMin) + progressMin);
                        if (init) init = false;
                        BService.Instance.DoDefault();
                    }
                }
            }
            finally
            {
                // Unsubscribes and closes the progress view before cancelling, so this handler
                // gets no abort event after the scan ends.
                if (progress != null)
                {
                    progress.AfterUserAborted -= eventhandler;
                    progress.Close();
                }
                // The copy is taken under the lock, since ping callbacks keep removing entries.
                // Cancelling from a copy keeps each callback's Remove from changing the list
                // while it is walked.
                Ping[] pings;
                lock (data.Pings) pings = data.Pings.ToArray();
                foreach (Ping ping in pings)
                    ping.SendAsyncCancel();

                // Each worker still listed gets its channel's AbortScan, if it has one, and a
                // cancellation request.
                TagBackgroundWorker[] Workerl;
                lock (data.Workers) Workerl = data.Workers.ToArray();
                foreach (TagBackgroundWorker w in Workerl)
                {
                    scanNetworkData wdata = w.Tag as scanNetworkData;
                    if (wdata.channel != null)
                        wdata.channel.AbortScan();
                    w.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Scans without a progress view, using TTL 255 and DefaultScanTimeout.
        /// </summary>
        public void Scan(IPAddress[] addresses)
        {
            Scan(addresses, (IProgressView)null);
        }

        public void Scan(IPAddress[] addresses, IProgressView progress)
        {
            Scan(addresses, Ttl: 255, Timeout: DefaultScanTimeout, progress: progress);
        }

        /// <summary>
        /// Subscribed only while Scan runs. It sets scanAborted, which the send loop, the wait
        /// loop, the ping callbacks and the workers all check.
        /// </summary>
        void progress_AfterUserAborted(IProgressView msg)
        {
            AbortScan();
            BService.Instance.MessageCollection.AddInformation("IP scanner aborted", this);
        }
        public void Scan(IPAddress Lowest, IPAddress Highest, int Ttl)
        {
            Scan(Lowest, Highest, Ttl, DefaultScanTimeout, BService.Instance.ProgressView);
        }
        public const int DefaultScanTimeout = 400000;
        /// <summary>
        /// Expands the inclusive range into one address per number and scans them. Because the
        /// number carries, the range continues across a byte boundary, and a Lowest above Highest
        /// gives an empty list, so the scan ends at once.
        /// </summary>
        public void Scan(IPAddress Lowest, IPAddress Highest, int Ttl, int Timeout, IProgressView progress)
        {
            BService.Instance.MessageCollection.AddLog(string.Format("Searching devices from IP {0} to {1}", Lowest, Highest), this);
            if (progress != null) progress.Show(string.Format(Resource1.Text_SearchingIPs, Lowest, Highest));
            uint l = BitConverter.ToUInt32(swapBytes(Lowest.GetAddressBytes()), 0);
            uint h = BitConverter.ToUInt32(swapBytes(Highest.GetAddressBytes()), 0);
            List<IPAddress> Ips = new List<IPAddress>();
            for (uint adr = l; adr <= h; adr++)
            {
                // GetBytes yields little-endian bytes again, which swapBytes puts back into
                // network order.
                Ips.Add(new IPAddress(swapBytes(BitConverter.GetBytes(adr))));
            }
            Scan(Ips.ToArray(), Ttl, Timeout, progress);
        }
        /// <summary>
        /// Addresses that have answered during the current Scan. The list is replaced at each Scan
        /// and locked by ping callbacks to drop duplicate replies.
        /// </summary>
        private List<IPAddress> foundIps;
        /// <summary>
        /// Incremented by each worker to stagger device creation in 300 ms steps.
        /// </summary>
        private int Workcounter;
        private const int maxWorkerThreads = 255;
        private const int maxCompleteThreads = 255;
        protected bool scanAborted;

        /// <summary>
        /// Only raises the thread pool maxima to at least 255 worker and 255 completion-port
        /// threads, keeping any larger existing limits.
        /// </summary>
        private void InitThreadPool()
        {
            int thm, thc;
            System.Threading.ThreadPool.GetMaxThreads(out thm, out thc);
            if (thm < maxWorkerThreads) thm = maxWorkerThreads;
            if (thc < maxCompleteThreads) thc = maxCompleteThreads;
            System.Threading.ThreadPool.SetMaxThreads(thm, thc);
        }

        /// <summary>
        /// Only sets the flag. Loops and callbacks notice it at their next check.
        /// </summary>
        public void AbortScan()
        {
            scanAborted = true;
        }



        /// <summary>
        /// Not null only while a ScanIPs call runs. During that time worker_DoWork records each
        /// channel here instead of creating the device.
        /// </summary>
        private Dictionary<IPAddress, IDeviceIdentification> foundIpList;

        /// <summary>
        /// Scans LAN for devices of type
        /// </summary>
        public Dictionary<IPAddress, IDeviceIdentification> ScanIPs(NetworkInterface net)
        {
            // Scan blocks until its wait loop ends, so the returned dictionary holds what workers
            // recorded until then. The finally block sets the field back to null so later scans
            // create devices again.
            try
            {
                foundIpList = new Dictionary<IPAddress, IDeviceIdentification>();
                Scan(net, Ttl: 255, Timeout: DefaultScanTimeout, progress: BService.Instance.ProgressView);
                return foundIpList;
            }
            finally
            {
                foundIpList = null;
            }
        }

        public Dictionary<IPAddress, IDeviceIdentification> ScanIPs(IPAddress Lowest, IPAddress Highest)
        {
            return ScanIPs(Lowest, Highest, 255, null);
        }

        public Dictionary<IPAddress, IDeviceIdentification> ScanIPs(IPAddress Lowest, IPAddress Highest, int Ttl, IProgressView progress)
        {
            try
            {
                foundIpList = new Dictionary<IPAddress, IDeviceIdentification>();
                // Uses the same range expansion as the range Scan, but without its log entry or
                // progress text.
                Scan(GetScannerAddresses(Lowest, Highest), Ttl, DefaultScanTimeout, progress);
                return foundIpList;
            }
            finally
            {
                foundIpList = null;
            }
        }
        public void Scan(NetworkInterface net, int Ttl)
        {
            Scan(net, Ttl, DefaultScanTimeout, BService.Instance.ProgressView);
        }

        /// <summary>
        /// Logs, shows the network's name in the progress view, and scans the addresses derived
        /// from the interface's IPv4 addresses.
        /// </summary>
        public void Scan(NetworkInterface net, int Ttl, int Timeout, IProgressView progress)
        {
            BService.Instance.MessageCollection.AddLog(string.Format("Searching devices in network {0}", net.Name), this);
            if (progress != null) progress.Show(string.Format(Resource1.Text_SearchingNetIPs, net.Name));
            Scan(GetScannerAddresses(net), Ttl, Timeout, progress);

        }

        #region ScannerAddresses

        public IPAddress[] GetScannerAddresses(IPAddress Lowest, IPAddress Highest)
        {
            uint l = BitConverter.ToUInt32(swapBytes(Lowest.GetAddressBytes()), 0);
            uint h = BitConverter.ToUInt32(swapBytes(Highest.GetAddressBytes()), 0);
            List<IPAddress> Ips = new List<IPAddress>();
            for (uint adr = l; adr <= h; adr++)
            {
                Ips.Add(new IPAddress(swapBytes(BitConverter.GetBytes(adr))));
            }
            return Ips.ToArray();
        }

        /// <summary>
        /// Treats each IPv4 unicast address of the interface as a block of 254 hosts sharing its
        /// first three bytes, with last bytes 1 to 254. An interface with two IPv4 addresses yields
        /// 508 entries, and non-IPv4 addresses are skipped.
        /// </summary>
        public IPAddress[] GetScannerAddresses(NetworkInterface net)
        {
            List<IPAddress> Ips = new List<IPAddress>();
            byte[] mask = net.GetIPProperties().UnicastAddresses[0].IPv4Mask.GetAddressBytes();
            foreach (UnicastIPAddressInformation cur in net.GetIPProperties().UnicastAddresses)
            {
                IPAddress adr = cur.Address;
                if (adr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    // The byte counter stops after 254: it then becomes 255, which fails the test,
                    // so last bytes 0 and 255 are never included.
                    for (byte n = 1; n <= 254; n++)
                    {
                        byte[] bytes = adr.GetAddressBytes();
                        bytes[3] = n;
                        Ips.Add(new IPAddress(bytes));
                    }
                }
            }
            return Ips.ToArray();
        }



        /// <summary>
        /// Scans the 254 neighbours of the given local address, found by searching every
        /// interface's unicast addresses for an exact match. If none matches, the scan runs over an
        /// empty list and ends at once. An error reading one interface is logged and the next is
        /// tried.
        /// </summary>
        public void Scan(string Ip, int Ttl)
        {
            BService.Instance.MessageCollection.AddLog(string.Format("Searching devices in all networks"), this);
            Workcounter = 0;
            IPAddress ip2=IPAddress.Parse(Ip);
            List<IPAddress> Ips = new List<IPAddress>();
            foreach (NetworkInterface net in NetworkInterface.GetAllNetworkInterfaces())
            {
                try
                {
                    if (net.GetIPProperties().UnicastAddresses.Count != 0)
                    {
                        foreach (var uaddr in net.GetIPProperties().UnicastAddresses)
                        {
                            if (uaddr.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6 &&
                                uaddr.Address.Equals(ip2))
                            {
                                uaddr.IPv4Mask.GetAddressBytes();
                                for (byte n = 1; n <= 254; n++)
                                {
                                    byte[] bytes = uaddr.Address.GetAddressBytes();
                                    bytes[3] = n;
                                    Ips.Add(new IPAddress(bytes));
                                }
                                // Stops at the first matching address of this interface, but other
                                // interfaces are still searched and may add more entries.
                                break;
                            }
                        }
                    }
                }
                catch (System.Exception Ex)
                { BService.Instance.MessageCollection.AddWarning(Ex); }
            }
            IProgressView progress = BService.Instance.ProgressView;
            if (progress != null)
                progress.Show(string.Format(Resource1.Text_SearchingAllIPs));
            Scan(Ips.ToArray(), Ttl, DefaultScanTimeout, progress);
        }

        #endregion

        #region Create Devices async
        /// <summary>
        /// True while the data from the last BeginCreateDevicesAsyncComplete still has workers.
        /// False before any call and after End or Break clears the field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsCreateDevicesAsync_Running
        {
            get 
            {
                if (BeginCreateDevicesAsyncComplete_data==null) return false;
                lock (BeginCreateDevicesAsyncComplete_data.Workers) 
                    return BeginCreateDevicesAsyncComplete_data.Workers.Count != 0; 
            }
        }
        /// <summary>
        /// A snapshot of the addresses still being worked on, copied under the list lock so workers
        /// finishing meanwhile cannot change it mid-copy.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IPAddress[] CreateDevicesAsync_RunningIPs
        {
            get
            {
                if (BeginCreateDevicesAsyncComplete_data == null) return new IPAddress[] { };
                lock (BeginCreateDevicesAsyncComplete_data.Workers)
                {
                    IPAddress[] ips = new IPAddress[BeginCreateDevicesAsyncComplete_data.Workers.Count];
                    int n = 0;
                    foreach (var worker in BeginCreateDevicesAsyncComplete_data.Workers)
                        ips[n++] = (worker.Tag as scanNetworkData).Ipadr;
                    return ips;
                }
            }
        }
        private scanNetworkData BeginCreateDevicesAsyncComplete_data;
        public void BeginCreateDevicesAsyncComplete(IPAddress[] IPs)
        {
            BeginCreateDevicesAsyncComplete(IPs, DefaultScanTimeout);
        }
        /// <summary>
        /// Starts a worker per address without pinging, 100 ms apart, and returns without waiting.
        /// The shared data stays in a field for the status properties and for End or Break. It
        /// resets the same abort flag and counter as Scan, so running both at once shares them.
        /// </summary>
        public void BeginCreateDevicesAsyncComplete(IPAddress[] IPs, int Timeout)
        {
            Workcounter = 0;
            ClearIPcache();
            scanAborted = false;
            BeginCreateDevicesAsyncComplete_data = new scanNetworkData();

            BeginCreateDevicesAsyncComplete_data.ScanTimeout = Timeout;
            BeginCreateDevicesAsyncComplete_data.Workers = new List<TagBackgroundWorker>();
            foreach (IPAddress ipAdr in IPs)
            {
                // The clones share the Workers list, so worker_RunWorkerCompleted removes each
                // finished worker from the list that the status properties read.
                scanNetworkData ND = BeginCreateDevicesAsyncComplete_data.Clone();
                ND.Ipadr = ipAdr;
                
                TagBackgroundWorker tagBackgroundWorker = new TagBackgroundWorker();
                tagBackgroundWorker.WorkerSupportsCancellation = true;
                tagBackgroundWorker.DoWork += new DoWorkEventHandler(worker_DoWork);
                tagBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                // The worker is listed before RunWorkerAsync, so its completion handler's Remove
                // finds it.
                lock (BeginCreateDevicesAsyncComplete_data.Workers)
                    BeginCreateDevicesAsyncComplete_data.Workers.Add(tagBackgroundWorker);
                ND.Ipadr = ipAdr;
                tagBackgroundWorker.Tag = ND;
                tagBackgroundWorker.WorkerSupportsCancellation = true;
                tagBackgroundWorker.RunWorkerAsync(ND);
                BService.Instance.Sleep(100);
            }
        }

        public void EndCreateDevicesAsyncComplete()
        {
            EndCreateDevicesAsyncComplete(1000);
        }
        /// <summary>
        /// Waits up to Timeout ms (1000 by default), polling every 300 ms, for the workers to
        /// finish. In every case it then clears the data and aborts whatever is still running; an
        /// abort ends the wait early.
        /// </summary>
        public void EndCreateDevicesAsyncComplete(int Timeout)
        {
            if (BeginCreateDevicesAsyncComplete_data == null) return;
            try
            {
                DateTime searchEnd = DateTime.Now + new TimeSpan(Convert.ToInt64(Timeout) * 10000);
                while (true)
                {
                    if (scanAborted) return;
                    if (DateTime.Now > searchEnd) return;
                    int workers = 0;
                    lock (BeginCreateDevicesAsyncComplete_data.Workers)
                        workers = BeginCreateDevicesAsyncComplete_data.Workers.Count;
                    if ( workers == 0) return;
                    BService.Instance.Sleep(300);
                }
            }
            finally
            {

                TagBackgroundWorker[] Workerl;
                lock (BeginCreateDevicesAsyncComplete_data.Workers)
                    Workerl = BeginCreateDevicesAsyncComplete_data.Workers.ToArray();
                // The field is cleared before cancelling, so the status properties report nothing
                // running right away.
                BeginCreateDevicesAsyncComplete_data = null;
                foreach (TagBackgroundWorker w in Workerl)
                {
                    scanNetworkData wdata = w.Tag as scanNetworkData;
                    if (wdata.channel != null)
                        wdata.channel.AbortScan();
                    w.CancelAsync();
                }
            }

        }
        public const int DefaultTimeoutPingOpen = 2000;
        public const int DefaultPingRepeatCount = 0;
        private static int timeoutPingOpen = DefaultTimeoutPingOpen;
        public static int PingRepeatCount = DefaultPingRepeatCount;
        int RepCount, OkCount;
        private bool _intensiveScan;

        /// <summary>
        /// PingRepeatCount and timeoutPingOpen are static, so this setting changes retries and ping
        /// timeout for every manager. On gives up to 3 resends and 4000 ms; off gives none and 2000
        /// ms.
        /// </summary>
        public virtual bool IntensiveScan
        {
            get { return _intensiveScan; }
            set 
            { 
                _intensiveScan = value;
                if (_intensiveScan)
                {
                    PingRepeatCount = DefaultPingRepeatCount + 3;
                    timeoutPingOpen = DefaultTimeoutPingOpen + 2000;
                }
                else
                {
                    PingRepeatCount = DefaultPingRepeatCount;
                    timeoutPingOpen = DefaultTimeoutPingOpen;
                }
            }
        }

        /// <summary>
        /// Clears the async creation data at once and aborts every remaining worker without
        /// waiting, unlike EndCreateDevicesAsyncComplete.
        /// </summary>
        public void BreakCreateDevicesAsyncComplete()
        {
            if (BeginCreateDevicesAsyncComplete_data == null) return;
            try
            {
                lock (BeginCreateDevicesAsyncComplete_data.Workers)
                {
                    int workerCount = BeginCreateDevicesAsyncComplete_data.Workers.Count;

                }
            }
            finally
            {
                TagBackgroundWorker[] Workerl = new TagBackgroundWorker[BeginCreateDevicesAsyncComplete_data.Workers.Count];
                lock (BeginCreateDevicesAsyncComplete_data.Workers) BeginCreateDevicesAsyncComplete_data.Workers.CopyTo(Workerl);
                BeginCreateDevicesAsyncComplete_data = null;
                foreach (TagBackgroundWorker w in Workerl)
                {
                    scanNetworkData wdata = w.Tag as scanNetworkData;
                    if (wdata.channel != null)
                        wdata.channel.AbortScan();
                    w.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Starts a worker that opens the address and creates its device. The address is put into
        /// the caller's list before the start and removed in worker_DoIP_Completed, so the list
        /// holds the addresses in progress; errors on starting are logged.
        /// </summary>
        private void CreateDeviceAsync(IPAddress IP, List<IPAddress> list)
        {
            try
            {
                TagBackgroundWorker tagBackgroundWorker = new TagBackgroundWorker();
                tagBackgroundWorker.WorkerSupportsCancellation = true;
                tagBackgroundWorker.DoWork += new DoWorkEventHandler(worker_DoIP);
                tagBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_DoIP_Completed);
                lock (list)
                    list.Add(IP);
                tagBackgroundWorker.Tag = new CreateDevicesAsyncData(list, IP);
                tagBackgroundWorker.RunWorkerAsync(IP);
            }
            catch (Exception Ex)
            {
                BService.Instance.MessageCollection.AddWarning(new Exception("Error on starting asynchron device creator", Ex));
            }
        }
        private class CreateDevicesAsyncData
        {
            public List<IPAddress> IpList;
            public IPAddress IP;
            public CreateDevicesAsyncData(List<IPAddress> IpList, IPAddress IP)
            {
                this.IP = IP;
                this.IpList = IpList;
            }
        }
        /// <summary>
        /// Returns early after an abort. Errors from Open are swallowed, while errors from device
        /// creation are logged.
        /// </summary>
        private void worker_DoIP(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (scanAborted)
                    return;
                CreateDevicesAsyncData data = (sender as TagBackgroundWorker).Tag as CreateDevicesAsyncData;
                ICom com = Open(data.IP.ToString());
                try
                {
                    BService.Instance.MessageCollection.AddLog("Try to create device", com);
                    com.CreateParaDevice(true);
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

        private void worker_DoIP_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                CreateDevicesAsyncData data = (sender as TagBackgroundWorker).Tag as CreateDevicesAsyncData;
                lock (data.IpList)
                    data.IpList.Remove(data.IP);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Runs for every ping, including resends. It removes and disposes the finished Ping first,
        /// so the wait loop's count falls even for cancelled or failed pings.
        /// </summary>
        private void ping_PingCompleted(object sender, PingCompletedEventArgs e)
        {
            scanNetworkData data = e.UserState as scanNetworkData;
            lock (data.Pings) data.Pings.Remove(sender as Ping);
            (sender as Ping).Dispose();
            if (e.Cancelled || scanAborted)
                return;

            // A successful reply becomes a device worker unless it comes from this PC, was already
            // seen in this scan, or already has a child entry under that address text.
            if (e.Error == null && e.Reply.Status == IPStatus.Success)
            {
                {
                    NetworkInterface[] netList = NetworkInterface.GetAllNetworkInterfaces();
                    for (int n = 0; n != netList.Length; n++)
                    {
                        NetworkInterface net = netList[n];
                        try
                        {
                            if (net.GetIPProperties().UnicastAddresses.Count != 0)
                            {
                                var uaddress = net.GetIPProperties().UnicastAddresses;
                                // A reply from any of this PC's own unicast addresses is ignored.
                                if (uaddress.Any(u => e.Reply.Address.Equals(u.Address)))
                                {
                                    BService.Instance.MessageCollection.AddLog("Ping failed", "Local network address", e.Reply.Address.ToString());
                                    return;
                                }
                            }
                        }
                        catch (Exception Ex)
                        {BService.Instance.MessageCollection.AddWarning(Ex);}
                    }
                }
                // foundIps drops a second reply from the same host within one scan.
                lock (foundIps)
                {
                    if (foundIps.Contains(e.Reply.Address))
                        return;
                    foundIps.Add(e.Reply.Address);
                }
                // The indexer lookup by address text finds an existing child, so a known device is
                // not opened again.
                if (this[e.Reply.Address.ToString()] != null)
                    return;
                BService.Instance.MessageCollection.AddLog("New IP found", e.Reply.Address.ToString(), this.TextId);
                TagBackgroundWorker tagBackgroundWorker = new TagBackgroundWorker();
                tagBackgroundWorker.WorkerSupportsCancellation = true;
                tagBackgroundWorker.DoWork += new DoWorkEventHandler(worker_DoWork);
                tagBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                lock (data.Workers)
                    data.Workers.Add(tagBackgroundWorker);
                // data is this address's own clone, so setting Ipadr and Tag affects no other
                // address. The worker is listed before it starts so its completion Remove finds
                // it.
                data.Ipadr = e.Reply.Address;
                tagBackgroundWorker.Tag = data;
                tagBackgroundWorker.WorkerSupportsCancellation = true;
                tagBackgroundWorker.RunWorkerAsync(data);
                OkCount++;
            }
            else
            {
                // On failure or timeout, it resends while PingTrial, incremented after the
                // compare, is below PingRepeatCount. With 3 (intensive), trials 0, 1 and 2 resend
                // and the fourth failure stops, so at most 4 pings go to one address; with the
                // default 0 there is no resend.
                if (data.PingTrial++ < PingRepeatCount)
                {
                    Ping pingSender = new Ping();

                    lock (data.Pings) data.Pings.Add(pingSender);
                    pingSender.PingCompleted += new PingCompletedEventHandler(ping_PingCompleted);
                    // A random delay under 50 ms spreads the resends.
                    System.Threading.Thread.Sleep(new Random().Next(50));
                    pingSender.SendAsync(data.Ipadr, TimeoutPingOpen, data);
                    RepCount++;
                }
            }
        }

        /// <summary>
        /// Removes the finished worker from the shared list. Any failure is ignored so the
        /// completion handler never throws.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                scanNetworkData data = (sender as TagBackgroundWorker).Tag as scanNetworkData;
                lock (data.Workers)
                    data.Workers.Remove(sender as TagBackgroundWorker);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds or opens the channel for data.Ipadr, waits its stagger time, then records the
        /// channel or creates the device. Any failure ends in one warning from the outer catch.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                scanNetworkData data = (sender as TagBackgroundWorker).Tag as scanNetworkData;
                // An existing channel whose TextId equals the address is reused, and if several
                // match, the last one wins. Only when none is found is Open tried, up to 3 times.
                IAIPCom[] channels = this.SearchBranch<IAIPCom>();
                foreach (IAIPCom ch in channels)
                    if (ch.TextId.Equals(data.Ipadr.ToString()))
                    {
                        data.channel = ch;
                    }
                bool first = true;
                for (int retry = 3; retry > 0 && data.channel == null; retry--)
                {
                    try
                    {
                        if (scanAborted)
                            return;
                        data.channel = this.Open((e.Argument as scanNetworkData).Ipadr.ToString()) as IAIPCom;
                    }
                    catch (Exception Ex)
                    {
                        if (first)
                        { BService.Instance.MessageCollection.AddWarning(Ex); first = false; }
                        // The retry delay is drawn from 0 to 3999 ms and redrawn until it is at
                        // least 700, so it lies between 700 and 3999 ms.
                        int WTime;
                        lock (worker_DoWork_random)
                        {
                            WTime = worker_DoWork_random.Next(maxWorkerWaittime);
                            while (WTime < worker_DoWork_minTime) WTime = worker_DoWork_random.Next(maxWorkerWaittime);
                        }
                        BService.Instance.MessageCollection.AddWarning(
                            string.Format("Opening IP channel to device failed, retrying max. {0} times, starting in {1} ms", retry, WTime), "IP scanner", data.Ipadr.ToString());
                        System.Threading.Thread.Sleep(WTime);
                    }
                }
                if (data.channel == null)
                {
                    // After 3 failed opens, the address is reported as an unknown device through
                    // the outer catch.
                    throw new Exception(string.Format("The IP {0} is unknown device", data.Ipadr));
                }
                // Each worker waits 300 ms times its turn number, so the third one in a scan waits
                // 900 ms before going on.
                System.Threading.Thread.Sleep(workBalance_SleepForEachDevice * ++Workcounter);
                if (scanAborted)
                    return;
                bool createDeviceDirect = true;
                // Reads the field once into a local, because ScanIPs sets it to null in its
                // finally block.
                var ipList = foundIpList;
                if (ipList != null)
                {
                    // Dictionary.Add throws on a duplicate IP, which lands in the outer catch as a
                    // warning.
                    lock (ipList) ipList.Add(data.channel.IP, data.channel.DeviceIdentification);
                    createDeviceDirect = false;
                }
                if (createDeviceDirect)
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
        private const int workBalance_SleepForEachDevice = 300;
        private const int maxWorkerWaittime = 4000;
        private const int worker_DoWork_minTime = 700;
        /// <summary>
        /// Shared by all managers and used by the scan pings and singlePing. IntensiveScan
        /// overwrites it.
        /// </summary>
        public static int TimeoutPingOpen { get { return timeoutPingOpen; } set { timeoutPingOpen = value; } }

        /// <summary>
        /// Going offline logs the release through the Online setter.
        /// </summary>
        public virtual void Close()
        {
            Online = false;
        }

        #region Comparer IP
        /// <summary>
        /// Sorts the child nodes with IPComComparer.CompareIP while holding NodesSync.
        /// </summary>
        public override void SortChilds()
        {
            if (Nodes != null)
                lock (NodesSync)
                    Nodes.Sort(IPComComparer.CompareIP);
        }
        #endregion

        /// <summary>
        /// Deletes the ARP entry for one address via hidden arp.exe, waiting up to 5 seconds.
        /// Exceptions propagate to the caller.
        /// </summary>
        public static void BaseUpdateIPcache(IPAddress IP)
        {
            System.Diagnostics.Process P = new System.Diagnostics.Process();
            P.StartInfo = new System.Diagnostics.ProcessStartInfo("arp.exe", string.Format("-d {0}", IP.ToString()));
            P.StartInfo.UseShellExecute = false;
            P.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            P.StartInfo.CreateNoWindow = true;
            P.Start();
            P.WaitForExit(5000);
        }

        public virtual void UpdateIPcache(IPAddress IP)
        {
            BaseUpdateIPcache(IP);
        }

        /// <summary>
        /// Clears the address's ARP entry while ignoring errors, then pings up to pingCount times
        /// and stops at the first success. A pingCount of 0 or less returns false without pinging.
        /// </summary>
        public static bool BasePing(IPAddress iPAdress, int pingCount = 1)
        {
            try
            {
                BaseUpdateIPcache(iPAdress);
            }
            catch
            {
            }

            while (pingCount-- > 0)
            {
                if (singlePing(iPAdress))
                    return true;
            }
            return false;
        }

        public virtual bool Ping(IPAddress iPAdress, int pingCount = 1)
        {
            return BasePing(iPAdress, pingCount);
        }
        /// <summary>
        /// Sends one synchronous ping with TimeoutPingOpen. Success counts only if the address is
        /// not the first unicast address of any local interface, and interfaces whose properties
        /// throw are skipped.
        /// </summary>
        static bool singlePing(IPAddress Ip)
        {
            PingReply reply;
            using (Ping pingSender = new Ping())
                reply = pingSender.Send(Ip, TimeoutPingOpen);
            if (reply.Status != IPStatus.Success)
            {
                BService.Instance.MessageCollection.AddLog("Ping failed", reply.Status.ToString(), Ip.ToString());
                return false;
            }
            NetworkInterface[] netList = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface net in netList)
            {
                try
                {
                    if (net.GetIPProperties().UnicastAddresses.Count != 0)
                    {
                        var uaddress = net.GetIPProperties().UnicastAddresses;
                        if (Ip.Equals(uaddress[0].Address))
                        {
                            BService.Instance.MessageCollection.AddLog("Ping failed", "Local network address", Ip.ToString());
                            return false;
                        }
                    }
                }
                catch {}
            }
            BService.Instance.MessageCollection.AddLog("Ping OK", Ip.ToString(), "Single IP ping");
            return true;
        }
    }
}
