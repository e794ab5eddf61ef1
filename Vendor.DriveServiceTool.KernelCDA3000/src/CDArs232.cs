/*
 * Specializes the c-line RS232 transport for the CDA3000 family. It reports its own family and
 * port names, and it overrides each channel factory overload so that every channel it hands out is
 * a CDAchannel built from the same arguments. The constructors only forward to the base class.
 */
using Vendor.DriveServiceTool.cline;

namespace Vendor.DriveServiceTool.KernelCDA3000
{
    public class CDArs232 : RS232
    {
        public override string SupportedDeviceFamilyName
        {
            get { return "c-line-x (CDA3000)"; }
        }

        public override string Name { get { return "RS232-x (CDA3000)"; } }

        public CDArs232() : base() { }
        public CDArs232(string portName) : base(portName) { }
        public CDArs232(int port, bool online) : base(port, online) { }
        public CDArs232(string portName, bool online) : base(portName, online) { }
        /// <summary>
        /// Defaults online to true by chaining to the three-argument overload below.
        /// </summary>
        public CDArs232(uint com, uint Baudrate) : this(com, Baudrate, true) { }
        public CDArs232(uint com, uint Baudrate, bool online) : base(com, Baudrate, online) { }

        #region ChannelFactory()

        public override clineChannel ChannelFactory()
        {
            return (new CDAchannel());
        }

        public override clineChannel ChannelFactory(uint Adr)
        {
            return (new CDAchannel(Adr));
        }

        /// <summary>
        /// The address and bus are passed to CDAchannel unchanged.
        /// </summary>
        public override clineChannel ChannelFactory(uint Adr, ParaLBus bus)
        {
            return (new CDAchannel(Adr, bus));
        }

        public override clineChannel ChannelFactory(uint Adr, string DeviceName)
        {
            return (new CDAchannel(Adr, DeviceName));
        }

        #endregion ChannelFactory()
    }
}
