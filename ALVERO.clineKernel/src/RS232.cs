/*
 * Manages a serial-port connection to drive devices. It opens a ParaLBus on a COM port and baud
 * rate, probes addresses by reading a parameter, and creates clineChannel children for the devices
 * that answer. A single device can be opened at address 0, with a fallback search over several
 * baud rates, or the network can be scanned at addresses 1 to 29. Init replaces the bus and clears
 * network mode, so the property setters and the Online setter save and restore IsNetwork and New
 * around it, and every new bus is pushed down to the children. Going online reopens the port and
 * checks each child; going offline closes it.
 */
using System;
using System.Globalization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.cline;

namespace Vendor.DriveServiceTool.cline
{
    public class RS232 : AComManager,IAUSBSIOComMan
    {
        /// <summary>
        /// Codes passed to ParaException; NoSingleAndNetworkMix is raised when single-device and
        /// address-based network opening would be mixed on one port.
        /// </summary>
        public enum Errors : int
        {
            ComInitFailed,
            NoDeviceFound,
            NoDeviceFoundById,
            CloseFailed,
            NoSingleAndNetworkMix
        }

        /// <summary>
        /// Port number and baud rate that Init uses whenever it recreates the bus; COM1 at 57600
        /// applies until a constructor or setter changes them.
        /// </summary>
        private uint com = 1;
        private uint baudrate = 57600;
        public string Version = "";
        /// <summary>
        /// Candidate rates that SearchSingleDevice tries in this order; GeneralBaudrates holds the
        /// first five of them and is used by SearchGeneralSingleDevice.
        /// </summary>
        uint[] Baudrates = { 57600,115200,9600,19200,28800,4800,2400,1200 };
        uint[] GeneralBaudrates = { 57600, 115200, 9600, 19200, 28800 };

        /// <summary>
        /// IsNetwork is true once devices were opened by address and false for a single device at
        /// address 0; New is true right after Init created a fresh bus and becomes false once a
        /// channel was opened on it.
        /// </summary>
        bool IsNetwork;
        bool New;

        /// <summary>
        /// The current bus, or null while closed; children hold the same reference through
        /// SetBusToChilds.
        /// </summary>
        ParaLBus bus;

        #region overrides
        public override string SupportedDeviceFamilyName
        {
            get { return OEM_Resources.OEM.ClineGeneralFamilyName; }
        }



        /// <summary>
        /// These factories are virtual, so a subclass can return its own channel type; every
        /// opening path in this class uses the overload that takes the bus.
        /// </summary>
        public virtual clineChannel ChannelFactory()
        {
            return new clineChannel();
        }
        public virtual clineChannel ChannelFactory(UInt32 Adr)
        {
            return new clineChannel(Adr);
        }
        public virtual clineChannel ChannelFactory(UInt32 Adr, ParaLBus bus)
        {
            return new clineChannel(Adr, bus);
        }
        public virtual clineChannel ChannelFactory(UInt32 Adr, string DeviceName)
        {
            return new clineChannel(Adr, DeviceName);
        }

        /// <summary>
        /// Hands the current bus, or null after close, to every child so that all channels talk
        /// through this port's bus; each child is cast to clineChannel.
        /// </summary>
        void SetBusToChilds()
        {
            if (ChildCount != 0)
                foreach (IDmObject child in Childs)
                    (child as clineChannel).Bus = bus;
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool CanHaveChildsWithMixedOnlineStatus
        {
            get { return false; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            set 
            {
                // Setting the same value again returns at once, so the port is not reopened.
                if (base.Online == value)
                    return;
                if (value == true)
                {
                    try
                    {
                        // An offline parent is first asked to come online without this interface;
                        // if it refuses, Online stays unchanged.
                        if (Parent != null)
                            if (Parent.Online == false)
                                if (!Parent.GoOnlineWithoutChild(this))
                                    return;
                        // Init clears network mode, so the flag is saved and restored to keep the
                        // mode chosen when the channels were opened.
                        bool backupvalIsNetwork = this.IsNetwork;
                        this.Init(com, baudrate);
                        this.IsNetwork = backupvalIsNetwork;
                        BService.Instance.MessageCollection.AddLog("Interface allocated", this);
                        // Each child is checked: in network mode its own address is probed, and in
                        // single mode the baud rate search runs, which may change Baudrate.
                        foreach (ICom child in SearchBranch<ICom>())
                        {
                            if (this.IsNetwork == true)
                            {
                                if (!IsDevicePresent(child.Id))
                                    throw new ParaException(ExceptionClassification.Handling, Errors.NoDeviceFound, this);
                            }
                            else if (!this.SearchSingleDevice())
                                throw new ParaException(ExceptionClassification.Handling, Errors.NoDeviceFound, this);
                        }
                    }
                    catch
                    {
                        // If the first child is marked optional, any failure is swallowed and the
                        // interface stays offline; otherwise the exception reaches the caller.
                        if (Childs.Length != 0 && ((ICom)Childs[0]).IsOptional)
                            return;
                        throw;
                    }
                }
                else
                {
                    // Going offline releases the port and resets the flags to a fresh, non-network
                    // state.
                    close();
                }
                // Reached only when going online succeeded or when going offline.
                base.Online = value;
            }
        }

        /// <summary>
        /// True only when a bus exists and its serial port is open; the COM and Baudrate setters
        /// use it to decide whether a change must reopen the port.
        /// </summary>
        private bool IsPortOpen
        {
            get 
            {
                return (this.bus != null && this.bus.Port != null && this.bus.Port.IsOpen);
            }
        }

        public int COM
        {
            get { return Convert.ToInt32(com); }
            set 
            {
                // Init resets IsNetwork and New, so both are saved and restored around a possible
                // reopen.
                bool backupvalIsNetwork = this.IsNetwork;
                bool backupvalNew = this.New;
                uint backupvalBaudrate = this.baudrate;
                if (value != com)
                {
                    // An open port is closed and reopened on the new number at the current rate,
                    // while a closed port only gets new ids; for example, value 3 gives textId
                    // "COM3" and id 3.
                    if (this.IsPortOpen)
                    {
                        this.Close();
                        this.Init(Convert.ToUInt32(value), backupvalBaudrate);
                        this.textId = String.Format("COM{0}", value);
                        this.id = (uint)value;
                    }
                    else
                    {
                        this.textId = String.Format("COM{0}", value);
                        this.id = (uint)value;
                    }
                }
                this.IsNetwork = backupvalIsNetwork;
                this.New = backupvalNew;
                // The field is updated last; Init has already received the new number directly.
                com = Convert.ToUInt32(value);			
            }
        }

        public int Baudrate
        {
            get { return Convert.ToInt32(baudrate); }
            set 
            {
                // As in COM, the mode flags are saved because Init would reset them.
                bool backupvalIsNetwork = this.IsNetwork;
                bool backupvalNew = this.New;
                uint backupvalCom = this.com;
                // Only an open port is reopened at the new rate; otherwise the value is just
                // stored for the next Init.
                if (value != baudrate)
                    if (this.IsPortOpen)
                    {
                        this.close();
                        this.Init(backupvalCom, Convert.ToUInt32(value));
                    }
                this.IsNetwork = backupvalIsNetwork;
                this.New = backupvalNew;
                baudrate = Convert.ToUInt32(value);			
            }
        }

        public bool NetworkMode
        {
            get { return this.IsNetwork; }
            set { this.IsNetwork = value; }
        }
        #endregion

        #region Constructors

        public RS232() { }
        public RS232(string portName)
            : this(portName, true)
        {
        }
        public RS232(int port, bool online)
            : this(String.Format("COM{0}", port), online)
        {
        }
        /// <summary>
        /// COMstr parses the port number out of the name. Online is assigned through the virtual
        /// property, so the override runs, and online=true opens the port and searches for devices
        /// during construction.
        /// </summary>
        public RS232(string portName, bool online)
            : base(portName)
        {
            this.COMstr = portName;
            this.baudrate = 57600;
            ((ADmObject)this).Online = online;
        }
        public RS232(uint com, uint Baudrate)
            : this(com, Baudrate, true)
        {
        }
        /// <summary>
        /// Sets the id and port number directly instead of parsing a name; online works as in the
        /// string constructor.
        /// </summary>
        public RS232(uint com, uint Baudrate, bool online)
            : base(com, String.Format("COM{0}",com), 0)
        {
            this.id = this.com = com;
            this.baudrate = Baudrate;
            ((ADmObject)this).Online = online;
        }
        #endregion

        /// <summary>
        /// Replaces the bus. An existing bus is closed first, and any failure in that logging or
        /// closing is ignored; then a new ParaLBus is created for the given port and rate. The new
        /// bus sets New to true and network mode to false and is passed to all children, so callers
        /// that must keep those flags restore them afterwards.
        /// </summary>
        private void Init(uint com, uint Baudrate)
        {
            if (this.bus != null)
            {
                try
                {
                    try
                    {
                        BService.Instance.MessageCollection.AddWarning("Trying emergency interface release", this.bus.Port.PortName, this.RootPath);
                    }
                    catch { }
                    this.bus.Close(); //falls bereits Leitung geöffnet, dann erstmal schliessen
                    BService.Instance.MessageCollection.AddLog("Emergency interface released done", this.bus.Port.PortName, this.RootPath);
                }
                catch { }
            }
            this.bus = null;
            this.bus = new ParaLBus(com, Convert.ToInt32(Baudrate));

            // The description records the port settings reported by the new bus.
            this.introduction = String.Format("{0}, baudrate={1}, parity={2}, stopbits={3}", this.bus.Port.PortName, this.bus.Port.BaudRate, this.bus.Port.Parity, this.bus.Port.StopBits);
            New = true;
            this.NetworkMode = false;
            this.SetBusToChilds();
            BService.Instance.MessageCollection.AddLog("RS232 initialization done", this.introduction, this.RootPath);
        }

        public bool IsDevicePresent()
        {
            return this.IsDevicePresent(0);
        }
        /// <summary>
        /// A device counts as present when reading parameter 91 as an unsigned 16-bit value at the
        /// given address returns non-null. An exception, including one caused by a null bus, is
        /// logged as a warning and reported as false.
        /// </summary>
        public bool IsDevicePresent(uint adr)
        {
            try
            {
                return bus.ReadPara(adr, 91u, ParaLBus.DataType.USIGN16) != null;
            }
            catch (Exception ex)
            {
                if (this.bus != null && this.bus.Port != null)
                    BService.Instance.MessageCollection.AddInternalWarning(new Exception(String.Format("No device found (port {0} {1}, {2} baud, {3} data bit, {4} stop bit,)", this.bus.Port, this.bus.Port.IsOpen ? "open" : "closed", this.bus.Port.BaudRate, this.bus.Port.DataBits, this.bus.Port.StopBits), ex));
                else
                    BService.Instance.MessageCollection.AddWarning(new Exception("No device found, because no bus valid initialized", ex));
            }
            return false;
        }

        /// <summary>
        /// Scans addresses 1 to 29, adds a channel for each device that answers, and returns the
        /// last one found, or null when none answers. A bus that is not freshly initialised is
        /// closed and recreated first. The progress view rises by 3 per address, ending 87 points
        /// higher after 29 addresses.
        /// </summary>
        public virtual ICom OpenNetwork()
        {
            ICom answer = null;
            if (this.New == false || this.bus == null)
            {
                this.Close();
                this.Init(com, baudrate);
            }
            IProgressView view = BService.Instance.ProgressView;
            view.Show("Wait please, scanning network for active devices");
            i_Progress_ScanNetwork = 1;
            while (i_Progress_ScanNetwork < 30)
            {
                if (IsDevicePresent(i_Progress_ScanNetwork))
                {
                    clineChannel channel = ChannelFactory(Convert.ToUInt32(i_Progress_ScanNetwork), bus);
                    answer = channel;
                    this.Add(channel);
                }
                view.ValueInPercent += 3;
                ++i_Progress_ScanNetwork;
            }
            // Marks the port as used in network mode, so later Open(id) calls with nonzero ids are
            // allowed.
            this.New = false;
            IsNetwork = true;
            return answer;
        }
        public override ICom Open()
        {
            return OpenSingle();
        }

        /// <summary>
        /// Repeats the opening in the mode already chosen: single-device open unless network mode
        /// is set.
        /// </summary>
        public override void ScanNetwork()
        {
            if (this.IsNetwork == false)
            {
                this.Open();
            }
            else
            {
                this.OpenNetwork();
            }
        }


        /// <summary>
        /// Current address of a network scan, shared by OpenNetwork and the stepwise
        /// Progress_ScanNetwork.
        /// </summary>
        private uint i_Progress_ScanNetwork;

        /// <summary>
        /// Opens the single device at address 0 once SearchSingleDevice has found a rate that
        /// answers; it throws if a first child already exists or no device answers.
        /// </summary>
        public virtual ICom OpenSingle()
        {
            if (this.ChildCount != 0)
                if(this.Child(0)!=null)
                    throw new Exception("Channel 0 already exists!");

            if (this.SearchSingleDevice())
            {
                clineChannel channel = ChannelFactory(0, bus);
                this.Add(channel);
                this.New = false;
                this.IsNetwork = false;
                return channel;
            }
            throw new ParaException(ExceptionClassification.Handling, Errors.NoDeviceFound, this);
        }
        /// <summary>
        /// Runs the same search as SearchSingleDevice, but only over the five general rates.
        /// </summary>
        public virtual bool SearchGeneralSingleDevice()
        {
            if (IsNetwork == true)
                throw new ParaException(ExceptionClassification.Conflict, Errors.NoSingleAndNetworkMix, this.ToString());

            // The original rate is kept so that it can be tried again last.
            int backup_baudrate = this.Baudrate;
            if (this.bus != null && this.bus.Port != null)
                if (this.bus.Port.IsOpen)
                {
                    // An open port at the expected rate is reused if the device answers; otherwise
                    // the port is closed and recreated.
                    if (this.bus.Port.BaudRate == this.Baudrate)
                        if (this.IsDevicePresent())
                            return true;
                    this.Close();
                }
            this.Init(com, baudrate);

            IWaitMessage view = BService.Instance.WaitMessage;
            try
            {
                if (this.IsDevicePresent())
                    return true;
                view.ShowMessage(Resource1.WaitSearchingSingleDevice);

                // Each assignment to Baudrate reopens an open port at the new rate, and the first
                // rate that gets an answer wins, leaving the port at that rate.
                foreach (uint br in GeneralBaudrates)
                {
                    view.UpdateMessage(String.Format(Resource1.WaitTryingConnect, br));
                    this.Baudrate = Convert.ToInt32(br);
                    if (this.IsDevicePresent())
                        return true;
                }
                // If no listed rate answers, the original rate is restored and probed once more,
                // and that result is returned.
                view.UpdateMessage(String.Format(Resource1.WaitTryingConnect, backup_baudrate));

                this.Baudrate = Convert.ToInt32(backup_baudrate);
                return this.IsDevicePresent();
            }
            finally
            {
                // The wait message is closed on every exit, including the early returns.
                if (view != null)
                    view.Close();
            }
        }

        public virtual bool SearchSingleDevice()
        {
            // A single-device search is refused while network mode is set.
            if (IsNetwork == true)
                throw new ParaException(ExceptionClassification.Conflict, Errors.NoSingleAndNetworkMix, this.ToString());

            int backup_baudrate = this.Baudrate;
            if (this.bus != null && this.bus.Port != null)
                if (this.bus.Port.IsOpen)
                {
                    if (this.bus.Port.BaudRate == this.Baudrate)
                        if (this.IsDevicePresent())
                            return true;
                    this.Close();
                }
            this.Init(com, baudrate);

            IWaitMessage view = BService.Instance.WaitMessage;
            try
            {
                if (this.IsDevicePresent())
                    return true;
                view.ShowMessage(Resource1.WaitSearchingSingleDevice);

                // The eight rates are tried in order, and the first answer ends the search with
                // the port left at that rate.
                foreach (uint br in Baudrates)
                {
                    view.UpdateMessage(String.Format(Resource1.WaitTryingConnect, br));
                    this.Baudrate = Convert.ToInt32(br);
                    if (this.IsDevicePresent())
                        return true;
                }
                view.UpdateMessage(String.Format(Resource1.WaitTryingConnect, backup_baudrate));

                // After all rates fail, the original rate is restored and its probe result is
                // returned.
                this.Baudrate = Convert.ToInt32(backup_baudrate);
                return this.IsDevicePresent();
            }
            finally
            {
                if (view != null)
                    view.Close();
            }
        }

        /// <summary>
        /// Opens a device by address. Once a single device is open (New and network mode both
        /// false), a nonzero id is a conflict; for example, Open(5) after OpenSingle throws
        /// NoSingleAndNetworkMix. Id 0 with no bus or a closed bus falls back to OpenSingle;
        /// otherwise the id is probed on the current bus and the port switches to network mode.
        /// </summary>
        public override ICom Open(uint id)
        {
            if ((this.New == false)
                && !this.IsNetwork
                && id!=0
                )
                throw new ParaException(ExceptionClassification.Conflict, Errors.NoSingleAndNetworkMix, this.ToString());

            if(id==0 && (bus == null || bus.IsClosed()))
                return this.OpenSingle();

            if (this.IsDevicePresent(id) == false)
                throw new ParaException(ExceptionClassification.Handling, Errors.NoDeviceFoundById);

            IsNetwork = true;
            this.New = false;
            clineChannel channel = ChannelFactory(id, bus);
            this.Add(channel);
            return channel;
        }

        /// <summary>
        /// The text id is parsed as a decimal number with the invariant culture, so "12" opens
        /// address 12; non-numeric text makes UInt32.Parse throw.
        /// </summary>
        public override ICom Open(string textId)
        {
            return this.Open(UInt32.Parse(textId, CultureInfo.InvariantCulture));
        }

        public virtual void Close()
        {
            close();
        }

        /// <summary>
        /// The bus is closed only when a port named like this interface's text id exists on the
        /// machine. In every case the bus is dropped, the flags are reset and the children lose
        /// their bus reference.
        /// </summary>
        private void close()
        {
            bool serialPortFound = false;
            if (bus != null && bus.Port != null)
            {
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    if (s.Equals(this.TextId))
                    {
                        serialPortFound = true;
                    }
                }
            }
            if (serialPortFound)
            {
                this.bus.Close();
            }
            this.bus = null;
            this.IsNetwork = false;
            this.New = true;
            this.SetBusToChilds();
        }

        /// <summary>
        /// reset com-port even if the bus parameter is null.
        /// </summary>
        public void EmergencyClose()
        {
            // The bus's own emergency close runs first; clearing bus then makes Close skip the
            // normal close and only reset the state.
            if (this.bus != null)
                this.bus.EmergencyClose();
            this.bus = null;
            this.Close();
        }

		#region Ping
        /// <summary>
        /// Each ping recreates the bus with the current settings before probing address 0, so any
        /// earlier connection is replaced.
        /// </summary>
        public override void Ping()
        {
            this.Init(com, Convert.ToUInt32(this.Baudrate));
            if(this.IsDevicePresent()==false)
                throw new Exception("No device found");
        }

        public bool TryPing()
        {
            this.Init(com, Convert.ToUInt32(this.Baudrate));
            return this.IsDevicePresent();
        }

        public bool TryPing(int BaudRate)
        {
            this.Init(com, Convert.ToUInt32(BaudRate));
            return this.IsDevicePresent();
        }

        /// <summary>
        /// Tries each rate in order and stops at the first answer, leaving the bus at that rate; an
        /// empty array returns false without touching the bus.
        /// </summary>
        public bool TryPing(int[] BaudRates)
        {
            foreach (int var in BaudRates)
            {
                if (this.TryPing(var))
                    return true;
            }

            return false;
        }

        public void Ping(uint address)
        {
            this.Init(com, Convert.ToUInt32(this.Baudrate));
            if(this.IsDevicePresent(address)==false)
                throw new Exception("No device found");
        }

        /// <summary>
        /// The given rate is used only for this bus; the Baudrate property keeps its stored value.
        /// </summary>
        public bool TryPing(uint address, int Baudrate)
        {
            this.Init(this.com, Convert.ToUInt32(Baudrate));
            return this.IsDevicePresent(address);
        }
		#endregion

        /// <summary>
        /// Stepwise form of the network scan: each call probes one address, adds a channel when a
        /// device answers and advances the counter, and returns false once address 30 is reached.
        /// </summary>
        private bool Progress_ScanNetwork(IProgressView view)
        {
            if (i_Progress_ScanNetwork >= 30)
                return false;
            if (IsDevicePresent(i_Progress_ScanNetwork))
            {
                this.Add(ChannelFactory(Convert.ToUInt32(i_Progress_ScanNetwork), bus));
            }
            ++i_Progress_ScanNetwork;
            view.ValueInPercent += 3;
            return true;
        }
        #region static members
        /// <summary>
        /// Loads the image named "RS232" from the Resource1 resources, building a new
        /// ResourceManager on every access.
        /// </summary>
        private static System.Drawing.Image icon
        {
            get
            {
                System.Resources.ResourceManager Resource =
                    new System.Resources.ResourceManager(
                        "Vendor.DriveServiceTool.cline.Resource1",
                        typeof(Vendor.DriveServiceTool.cline.Resource1).Assembly);
                return ((System.Drawing.Image)Resource.GetObject(RS232.name));
            }
        }
        private static string name
        {
            get { return "RS232"; }
        }
        #endregion

        #region parameters
        public override string Name
        {
            get { return RS232.name; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override System.Drawing.Image Icon
        {
            get { return RS232.icon; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool IsChannelDependent
        {
            get { return true; }
        }

        /// <summary>
        /// Parses a name such as "COM3": splitting at 'M' gives "CO" and "3", so id and com both
        /// become 3. A name with no number after 'M' throws.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string COMstr
        {
            get { return "COM" + this.COM.ToString(); }
            set
            {
                this.textId = value;
                string[] pair = value.Split('M');
                this.id = this.com = Convert.ToUInt32(pair[1], 10);
            }
        }

        public override int MaxNodes
        {
            get { return 1; }
        }
        #endregion
    }
}
