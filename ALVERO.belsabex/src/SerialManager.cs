using System;
using System.Globalization;
using System.IO.Ports;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.belsabex
{

    /// <summary>
    /// RS-232 serial port access manager.<para/>
    /// 
    /// This manager implements one subordinated serial communication channel
    /// </summary>
    /// <remarks>
    /// 
    /// <para>
    /// <see cref="AAccessManager.Online"/>
    /// </para>
    /// 
    /// Documentation <see cref="http://msdn.microsoft.com/en-us/library/education/18zh13et(v=VS.71).aspx">
    /// article</see> about <see cref="SerialPort">.Net serial port access</see>
    /// 
    /// </remarks>
    public class SerialManager : AComManager, IUSBSIOComMan
    {
        public SerialPort port = null;
        int baudRate = DEFAULT_BAUDRATE;
        public override string SupportedDeviceFamilyName
        {
            get
            {
                return OEM.ServoOneGeneralFamilyName;
            }
        }

        public const int DEFAULT_BAUDRATE = 115200;
        string portName = "";
        [XmlIgnore]
        public int COM
        {
            // The text after the first three characters is parsed, so "COM7" gives 7. Shorter
            // names or non-digits there throw.
            get { return Int32.Parse(COMstr.Substring(3), CultureInfo.InvariantCulture); }
            set { COMstr = "COM" + value.ToString(); }
        }
        public string COMstr
        {
            get { return portName; }
            // The manager's text id always follows the port name.
            set { portName = value; textId = value; }
        }
        /// <summary>
        /// Baudrate used to open the serial port, default is <see cref="DEFAULT_BAUDRATE"/>
        /// </summary>
        public int Baudrate
        {
            get { return baudRate; }
            set { baudRate = value;  }
        }

        private void InitPort()
        {
            // Parity, data bits and stop bits are fixed here; only the name and baud rate can be
            // set.
            port = new SerialPort(portName, baudRate, System.IO.Ports.Parity.Even, 8, StopBits.One);
            port.ReadBufferSize = SerialChannel.DefaultServiceBufferGrossSize;
            foreach (SerialChannel com in Childs)
            {
                // The read buffer ends up sized to the last child's service buffer.
                port.ReadBufferSize = com.ServiceBufferGrossSize;
                com.Port = port;
            }
        }

        public void ReInitPort()
        {
            // Going offline closes the old port; restoring online then builds and opens a fresh
            // one.
            bool had_been_online = Online;
            Online = false;
            InitPort();
            Online = had_been_online;
        }

        /// <summary>
        /// Initializes a new <see cref="SerialManager"/> access manager class.
        /// </summary>
        public SerialManager()
        {
            ;
        }
        public SerialManager(int Port, int Baudrate, bool online)
            : this(String.Format("COM{0}", Port), Baudrate, online)
        {
        }
        public SerialManager(string sPort, int Baudrate, bool online) : base(sPort)
        {
            // The name and baud rate must be set before Online, because going online builds the
            // port from them.
            baudRate = DEFAULT_BAUDRATE;
            portName = "";
            portName = sPort;
            baudRate = Baudrate;
            Online = online;
        }
        public SerialManager(string sPort)
            : this(sPort, DEFAULT_BAUDRATE, true)
        {
            ;
        }
        public SerialManager(int Port)
            : this(String.Format("COM{0}", Port), DEFAULT_BAUDRATE, true)
        {
            ;
        }
        public SerialManager(string sPort, bool online)
            : this(sPort, DEFAULT_BAUDRATE, online)
        {
            ;
        }
        public SerialManager(int port, bool online)
            : this(String.Format("COM{0}", port), DEFAULT_BAUDRATE, online)
        {
            ;
        }

        /// <summary>
        /// Bring the <see cref="port"/> online via <see cref="SerialPort.Open"/> if
        /// this <see cref="SerialManager"/> is off and opens a <see cref="SerialChannel"/>.
        /// </summary>
        /// <remarks>
        /// <para><see cref="ADmObject.Online">Base documentation</see></para>
        /// </remarks>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                if (value)
                {
                    if (!Online)
                    {
                        // Any earlier port is closed and dropped before a new one is created.
                        if (port != null)
                        {
                            port.Close();
                            port = null;
                        }
                        try
                        {
                            InitPort();

                            port.Open();
                        }
                        catch
                        {
                            // If the first child is optional, an open failure leaves the manager
                            // offline without an error.
                            if (ChildCount != 0 && ((ICom)Child(0)).IsOptional)
                                return;
                            throw;
                        }
                    }
                    base.Online = value;
                }
                else
                {
                    // The port is closed only if it was open, and even when the base setter
                    // throws.
                    bool wasOnline = Online;
                    try
                    {
                        base.Online = value;
                    }
                    finally
                    {
                        if (wasOnline)
                        {
                            port.Close();
                        }
                    }
                }
            }
        }

        public override ICom Open()
        {
            return Open(0);
        }

        /// <summary>
        /// A <see cref="SerialChannel"/> is returned for the <see cref="port"/>.
        /// </summary>
        /// <remarks>
        /// The serial channel is online if this <see cref="AAccessManager"/> has this property set.
        /// </remarks>
        /// <param name="id">The id of the channel.</param>
        /// <returns>The opened object.</returns>
        public override ICom Open(uint id)
        {
            // The channel gets the current port, which may still be null; its own Online setter
            // fetches the manager's port later.
            SerialChannel newchild = new SerialChannel(id, port);
            ICom ret = newchild;
            base.Add(newchild);
            // A new channel takes on the manager's online state.
            ret.Online = Online;
            return ret;
        }
        public override ICom Open(string textId)
        {
            return Open(uint.Parse(textId, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Closes the <see cref="port"/>.
        /// </summary>
        public virtual void Close()
        {
            Online = false;
            // After this, the next Online = true creates a new port.
            port = null;
        }

        /// <summary>
        /// Returns 1, only one <see cref="SerialChannel"/> is supported.
        /// </summary>
        public override int MaxNodes
        {
            get
            {
                return 1;
            }
        }
    }
}
