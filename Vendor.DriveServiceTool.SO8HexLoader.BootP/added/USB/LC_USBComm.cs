// Written for the gap `LC_USBComm` of the SO8 boot loader (051): the boot-loader transport over the
// drive's USB virtual serial port (Settings gets the port name; GetComm returns the SerialPort).
using System.Collections;
using System.IO.Ports;

namespace Vendor.DriveServiceTool.SO8HexLoader.USB
{
    /// <summary>
    /// Serial transport for the boot loader. Settings must supply the port name before Open, and
    /// Send, Recv, SetOptions and GetOptions all work on the port that Open creates.
    /// </summary>
    public class LC_USBComm : LC_Comm
    {
        private const int BaudRate = 115200;

        private SerialPort _port;
        private string _portName;

        public LC_USBComm()
        {
        }

        public override bool Open()
        {
            try
            {
                // A port that is already open is kept as it is, so a port name changed through
                // Settings only takes effect after Close and a new Open.
                if (_port == null || !_port.IsOpen)
                {
                    _port = new SerialPort(_portName, BaudRate, Parity.None, 8, StopBits.One);
                    _port.Open();
                }
                return true;
            }
            catch
            {
                // Any failure to create or open the port, such as an unset or busy port name, is
                // returned as false instead of being thrown.
                return false;
            }
        }

        public override void Send(byte[] Buf, int Len)
        {
            _port.Write(Buf, 0, Len);
        }

        public override int Recv(byte[] Buf, int Len)
        {
            // Returns how many bytes arrived, which can be fewer than Len. When nothing arrives
            // within ReadTimeout, SerialPort throws TimeoutException to the caller.
            return _port.Read(Buf, 0, Len);
        }

        public override bool Close()
        {
            try
            {
                if (_port != null)
                {
                    _port.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override object GetComm()
        {
            return _port;
        }

        public override void Settings(ArrayList val)
        {
            // Only the first element is used, and ToString turns it into the port name.
            _portName = val[0].ToString();
        }

        public override void SetOptions(ArrayList val)
        {
            // The first element must be a boxed int holding the read timeout in milliseconds.
            _port.ReadTimeout = (int)val[0];
        }

        public override ArrayList GetOptions()
        {
            ArrayList options = new ArrayList();
            options.Add(_port.ReadTimeout);
            return options;
        }
    }
}
