// Stand-in for a wind-energy drive, for the wind-energy kernel (069) and its UDP channel: it listens on the
// address and port given (default 127.0.0.1, UDP 11133, the channel's port) and answers the channel's short
// telegrams: magic 0xA012340A, command (1 read, 2 write), 0, parameter id and sub id, then for a read the
// count of values (16 bits), for a write the data. A read is answered with magic, command, 0, id, sub id, the
// count read, the access result (0 ok, 2 failed) and the length of the data, then the data; a write with
// magic, command, 0, id, sub id and the access result; a write keeps the values. The drive holds the
// parameters that the kernel identifies it by and names (069 ParaID), its actual error (33) and describes them to the channel's
// device frame scan through the belsabex drive stand-in's description interface (StandInParameters);
// 21 read as one value is its loader state (0, in operation). A parameter it does not hold fails. The channel's
// file-system telegrams (the belsabex service frames of service 3, see BelsabexDeviceStandIn) are answered by the
// belsabex drive stand-in's file system (StandInFileSystem), its folders and files kept in memory. 1 written to 25
// (LD_SWRESET) switches it into its boot loader (StandInBootLoader), which then answers 20-28. Its digital scope is the
// belsabex drive stand-in's (StandInScope, parameters 1601-1629), recording that scope's own counter, sine, cosine and triangle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BelsabexDevice;

namespace WindEnergyDevice
{
    public class WindEnergyDeviceStandIn : IDisposable, StandInScope.IValues
    {
        public const uint Magic = 0xA012340A;
        public const int DefaultPort = 11133;
        public const int AccessOk = 0, AccessFailed = 2;

        private readonly UdpClient udp;
        private readonly StandInParameters paras = new StandInParameters { LoaderState = true };
        private readonly Dictionary<ulong, byte[]> values = new Dictionary<ulong, byte[]>();
        private readonly StandInFileSystem fileSystem;
        private readonly StandInScope scope;

        /// <summary>The drive's boot loader.</summary>
        public readonly StandInBootLoader BootLoader = new StandInBootLoader();
        private volatile bool running = true;

        public WindEnergyDeviceStandIn(IPAddress address, int port, uint deviceTypeID, string deviceName = "wind-energy stand-in")
        {
            // identification (id, name, alias, software version text and id, serial and article number) and the other
            // parameters of the kernel's list: set command, reset, error stack and pointer, history, serial number,
            // start-up counter, state text, download and backup stamps, boot loader info, state, operating time, access
            Describe(1, "DV_DEVICEID", StandInParameters.UInt32, deviceTypeID);
            Describe(2, "DV_DEVICENAME", StandInParameters.String, deviceName);
            Describe(3, "DV_DEVICEALIASNAME", StandInParameters.String, "tower 1");
            Describe(4, "DV_SW_VERSION_STRING", StandInParameters.String, "2.1.0");
            Describe(6, "DV_SWVERSIONID", StandInParameters.UInt32, 210u);
            Describe(0x28B, "DV_CAL_SERIALNUMBERDEV", StandInParameters.String, "4711");
            Describe(0x28F, "DV_CAL_ARTICLENO", StandInParameters.String, "WE-2");
            Describe(0x2A4, "DV_CAL_PRODARTICLENUMBER", StandInParameters.String, "WE-2-P");
            paras.Describe(0x0B, "PARA_SETCMD", StandInParameters.UInt32, 5);
            Describe(0x19, "LD_SWRESET", StandInParameters.UInt32, 0u);
            paras.Describe(0x1F, "ERRORSTACK", StandInParameters.UInt32, 8);
            Describe(0x20, "ERRORSTACKPTR", StandInParameters.UInt32, 0u);
            // the actual error that the kernel's belsabex device reads the fault from (33, as the belsabex drives: nine
            // texts, cause, remedy, error id, sub id, time, comment id, comment, source line and file; no error is error 0)
            paras.Describe(0x21, "ERR_ActualError", StandInParameters.String, 9);
            for (uint sub = 2; sub <= 4; sub++) Set(0x21, sub, Encoding.ASCII.GetBytes("0\0"));
            paras.Describe(0x2F, "ERRORHISTORY", StandInParameters.UInt32, 8);
            Describe(0x3D, "DV_SERIALNUMBER", StandInParameters.String, "4711");
            Describe(0x29, "TC_SYSSTARTUPCOUNTER", StandInParameters.UInt32, 1u);
            Describe(0x9E, "MPRO_DRVCOM_STATETEXT", StandInParameters.String, "Operation");
            string[] stamps = { "PN_DV_FW_DOWNLOAD", "PN_DV_FW_DOWNLOADTIMESTAMP", "PN_DV_FW_DOWNLOADUSERNAME", "PN_DV_PARA_DOWNLOADTIMESTAMP", "PN_DV_PARA_DOWNLOADUSERNAME",
                "PN_DV_PARA_DOWNLOADFILE", "PN_DV_PARA_DOWNLOADMODE", "PN_DV_PARA_BACKUPTIMESTAMP", "PN_DV_PARA_BACKUPUSERNAME" };
            for (uint i = 0; i < stamps.Length; i++) Describe(0xFA + i, stamps[i], i == 6 ? StandInParameters.UInt32 : StandInParameters.String, i == 6 ? (object)0u : "");
            Describe(0x271, "DV_CAL_BOOTLOADERINFO", StandInParameters.UInt32, 1u);
            Describe(0x2BE, "MON_STATE", StandInParameters.UInt32, 1u);
            Describe(0x2C3, "MON_OPTIME_RAW", StandInParameters.UInt32, 3600u);
            Describe(0x1B65, "PSC_ACCESS", StandInParameters.UInt32, 0u);
            Set(21, 0, new byte[4]);
            scope = new StandInScope(this, paras);
            fileSystem = new StandInFileSystem(deviceTypeID);
            udp = new UdpClient(new IPEndPoint(address, port));
            new Thread(Loop) { IsBackground = true }.Start();
        }

        /// <summary>Describes a parameter of one value and gives it its value (a UInt32 or a text).</summary>
        private void Describe(uint id, string name, byte dataType, object value)
        {
            paras.Describe(id, name, dataType, 1);
            Set(id, 0, value is string ? Encoding.ASCII.GetBytes((string)value + "\0") : BitConverter.GetBytes((uint)value));
        }

        private static ulong Key(uint id, uint subId) { return ((ulong)id << 32) | subId; }

        /// <summary>Sets a parameter value as the device holds it.</summary>
        public void Set(uint id, uint subId, byte[] value) { lock (values) values[Key(id, subId)] = value; }

        /// <summary>The value the device holds, or null.</summary>
        public byte[] Get(uint id, uint subId)
        {
            byte[] v;
            lock (values) return values.TryGetValue(Key(id, subId), out v) ? v : null;
        }

        private void Loop()
        {
            while (running)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request;
                try { request = udp.Receive(ref from); }
                catch (SocketException) { if (running) continue; return; }
                catch (ObjectDisposedException) { return; }
                byte[] reply = request.Length >= 20 ? Answer(request) : null;
                if (reply != null) udp.Send(reply, reply.Length, from);
            }
        }

        /// <summary>The answer to a read or write telegram (null: no answer).</summary>
        private byte[] Answer(byte[] request)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(request));
            if (r.ReadUInt32() != Magic) return null;
            if (request.Length >= 24 && BitConverter.ToUInt32(request, 8) == BelsabexDeviceStandIn.ServiceFileSystem)
                return FileSystemAnswer(request);
            int command = r.ReadInt32();
            r.ReadInt32();
            uint id = r.ReadUInt32();
            uint subId = r.ReadUInt32();
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(Magic);
            w.Write(command);
            w.Write(0);
            w.Write(id);
            w.Write(subId);
            StandInParameters.Description d = paras.Find(id);
            // its boot loader (StandInBootLoader), switched in by 1 written to 25 (LD_SWRESET)
            if (BootLoader.Answer(id, subId, command == 2 ? request.Skip(20).ToArray() : null, w, AccessFailed)) return ms.ToArray();
            if (command == 1)
            {
                int count = request.Length >= 22 ? r.ReadUInt16() : 1;
                MemoryStream data = new MemoryStream();
                int read = 0;
                if (paras.Interface(id, count))
                {
                    // A description is one record, whatever count its reader gives.
                    byte[] v = paras.Read(id, subId);
                    if (v != null) { data.Write(v, 0, v.Length); read = count; }
                }
                for (; read < count && d != null && subId + read < d.Count; read++)
                {
                    byte[] v = scope.Read(id, subId + (uint)read) ?? Get(id, subId + (uint)read) ?? new byte[d.ElementSize];
                    Array.Resize(ref v, d.ElementSize);
                    data.Write(v, 0, v.Length);
                }
                if (read == 0 && Get(id, subId) != null) { data.Write(Get(id, subId), 0, Get(id, subId).Length); read = 1; }
                w.Write((uint)read);
                w.Write(read == 0 ? AccessFailed : AccessOk);
                w.Write((int)data.Length);
                w.Write(data.ToArray());
            }
            else if (command == 2)
            {
                byte[] value = r.ReadBytes(request.Length - 20);
                bool known = d != null || paras.Interface(id);
                if (paras.Interface(id)) paras.Write(id, subId, value);
                for (int i = 0; d != null && i < value.Length; i += d.ElementSize)
                {
                    byte[] element = new byte[d.ElementSize];
                    Array.Copy(value, i, element, 0, Math.Min(element.Length, value.Length - i));
                    Set(id, subId + (uint)(i / d.ElementSize), element);
                    scope.Written(id, subId + (uint)(i / d.ElementSize));
                }
                w.Write(known ? AccessOk : AccessFailed);
            }
            else
            {
                return null;
            }
            return ms.ToArray();
        }

        /// <summary>The answer frame to a file-system service frame (null: no answer, a frame whose length or CRCs do not match).</summary>
        private byte[] FileSystemAnswer(byte[] frame)
        {
            int length = BitConverter.ToInt32(frame, 12);
            if (length < 0 || length > frame.Length - 24 || BitConverter.ToUInt32(frame, 16) != BelsabexDeviceStandIn.Crc32(frame, 16)) return null;
            byte[] data = new byte[length];
            Array.Copy(frame, 24, data, 0, length);
            if (BitConverter.ToUInt32(frame, 20) != BelsabexDeviceStandIn.Crc32(data, length)) return null;
            return BelsabexDeviceStandIn.Frame(BitConverter.ToUInt32(frame, 4), BelsabexDeviceStandIn.ServiceFileSystem, fileSystem.Answer(data));
        }

        public void Dispose()
        {
            running = false;
            udp.Close();
        }

        public static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int port = args.Length > 1 ? int.Parse(args[1]) : DefaultPort;
            uint type = args.Length > 2 ? uint.Parse(args[2]) : 10001u;
            using (new WindEnergyDeviceStandIn(address, port, type))
            {
                Console.WriteLine("wind-energy device stand-in on {0}, UDP {1}, device type {2}; Enter ends.", address, port, type);
                Console.ReadLine();
            }
        }
    }
}
