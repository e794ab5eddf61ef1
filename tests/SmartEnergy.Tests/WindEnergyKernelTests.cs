using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.WindEnergyKernel;
using Xunit;

namespace SmartEnergy.Tests
{
    /// <summary>
    /// A wind-energy device on UDP, as the tests' own responder: it answers the channel's short read
    /// and write telegrams (magic, command, 0, id, sub id, then the size or the data) from a table of
    /// parameter values; a parameter it does not hold is answered with a failed access.
    /// </summary>
    internal sealed class WindEnergyResponder : IDisposable
    {
        public const int Port = 11133;
        private const uint Magic = 0xA012340A;
        private readonly UdpClient udp;
        private readonly Dictionary<uint, byte[]> values = new Dictionary<uint, byte[]>();
        private volatile bool stop;

        public WindEnergyResponder(IPAddress address, uint deviceTypeId, string deviceName)
        {
            Set(21, BitConverter.GetBytes(0u));              // loader state: operating
            Set(ParaID.DV_DEVICEID, BitConverter.GetBytes(deviceTypeId));
            Set(ParaID.DV_DEVICENAME, Text(deviceName));
            Set(ParaID.DV_DEVICEALIASNAME, Text("tower 3"));
            Set(ParaID.DV_SW_VERSION_STRING, Text("2.1.0"));
            Set(ParaID.DV_SWVERSIONID, BitConverter.GetBytes(210u));
            Set(ParaID.DV_CAL_SERIALNUMBERDEV, Text("4711"));
            Set(ParaID.DV_CAL_ARTICLENO, Text("WE-2"));
            Set(ParaID.PSC_ACCESS, BitConverter.GetBytes(0u));
            udp = new UdpClient(new IPEndPoint(address, Port));
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private static byte[] Text(string s) { return Encoding.ASCII.GetBytes(s + "\0"); }

        public void Set(uint id, byte[] value) { lock (values) values[id] = value; }

        public byte[] Get(uint id) { lock (values) return values[id]; }

        private void Loop()
        {
            while (!stop)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request;
                try { request = udp.Receive(ref from); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                BinaryReader r = new BinaryReader(new MemoryStream(request));
                if (r.ReadUInt32() != Magic) continue;
                int command = r.ReadInt32();
                r.ReadInt32();
                uint id = r.ReadUInt32();
                uint subId = r.ReadUInt32();
                MemoryStream reply = new MemoryStream();
                BinaryWriter w = new BinaryWriter(reply);
                w.Write(Magic);
                w.Write(command);
                w.Write(0);
                w.Write(id);
                w.Write(subId);
                byte[] value;
                lock (values) values.TryGetValue(id, out value);
                if (command == 1)
                {
                    w.Write(1u);                       // array size
                    w.Write(value == null ? 2 : 0);    // access: 0 ok
                    w.Write(value == null ? 0 : value.Length);
                    if (value != null) w.Write(value);
                }
                else
                {
                    byte[] data = r.ReadBytes(request.Length - 20);
                    if (value != null) Set(id, data);
                    w.Write(value == null ? 2 : 0);
                }
                udp.Send(reply.ToArray(), (int)reply.Length, from);
            }
        }

        public void Dispose()
        {
            stop = true;
            udp.Close();
        }
    }

    public class WindEnergyKernelTests
    {
        /// <summary>
        /// As the UDP manager opens a wind-energy device: the kernel's channel asks the device for its
        /// identification, the device manager (with the kernel's assembly registered) builds the kernel's channel
        /// and device, which identify the device from its answers; a parameter is then written and
        /// read back through that channel. A type no kernel knows is refused.
        /// </summary>
        [Fact]
        public void KernelIdentifiesItsDeviceAndReadsAndWritesAParameter()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(WindEnergyKernel.WindEnergy).Assembly);
            string address = TestSettings.DeviceAddress;
            using (WindEnergyResponder device = new WindEnergyResponder(IPAddress.Parse(address), 10001u, "PM II"))
            {
                WindEnergyUDPChannel probe = new WindEnergyUDPChannel(address, WindEnergyResponder.Port, true);
                uint typeId = probe.DeviceIdentification_Online.DeviceID;
                probe.Close();
                Assert.Equal(10001u, typeId);

                ICom com = service.Devices.CreateIpChannelInstance(typeId, address, WindEnergyResponder.Port, null, true);
                try
                {
                    Assert.IsType<WindEnergyUDPChannel>(com);
                    IParaDevice dev = service.Devices.CreateDeviceInstance(typeId, com);
                    Assert.IsType<WindEnergyKernel.WindEnergy>(dev);
                    Assert.Equal(10001u, dev.DeviceIdentification.DeviceID);
                    Assert.Equal("PM II", dev.DeviceIdentification.DeviceName);
                    Assert.Equal("2.1.0", dev.DeviceIdentification.SwVersionString);

                    WindEnergyUDPChannel channel = (WindEnergyUDPChannel)com;
                    channel.WriteParaStreamSync(-1, ParaID.PSC_ACCESS, 0, BitConverter.GetBytes(1234u));
                    Assert.Equal(1234u, BitConverter.ToUInt32(device.Get(ParaID.PSC_ACCESS), 0));
                    byte[] data = null;
                    Assert.Equal(4, channel.ReadParaStreamSync(-1, ParaID.PSC_ACCESS, 0, 1, ref data));
                    Assert.Equal(1234u, BitConverter.ToUInt32(data, 0));

                    data = null;
                    Assert.ThrowsAny<Exception>(() => channel.ReadParaStreamSync(-1, 0x9999, 0, 1, ref data));
                }
                finally
                {
                    ((WindEnergyUDPChannel)com).Close();
                }
            }
            Assert.Null(service.Devices.Entry(4713u));
        }
    }
}
