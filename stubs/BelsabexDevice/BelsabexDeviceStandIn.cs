// Stand-in for a belsabex drive, for the belsabex channels (070) and the kernels on them. It listens
// on the address and ports given (default 127.0.0.1, TCP 50481, UDP 50482) and answers the channels'
// service frames: magic 0xA012340A, device id, service, data length, CRC-32 of these 16 bytes, CRC-32
// of the data, the data (a TCP stream of frames; one frame a UDP datagram). Service 1 (parameter read)
// carries data set, id, sub id and a 16-bit count and is answered with data set, id, sub id, the count
// read, an error number (0, or 1 for an unknown parameter) and the data; service 2 (parameter write)
// carries data set, id, sub id and the data, keeps the value and is answered with data set, id, sub id
// and the error number. Parameter 1 holds the device type ID, 2 the device name, 4 the software version,
// 11 the set commands (2257 the x2 axis's init action), 450-493 the motor data, 31 and 70 the error memory, 33 and 71 the actual error
// (3403 the LO drives' state bits); a fault reset clears the fault (FaultReset);
// given a parameter view file, it also describes the parameters its views show (DescribeView).
// Service 3 (file system) carries a command (text, argument count, argument frames) and is answered
// with a status, the return values and an error text; the device keeps its files in memory, the
// volumes being the folders of its root (see AddFile). The device describes its parameters to the
// channel's frame scan (see StandInParameters; described parameters are read and written as arrays of
// fixed-size elements) and has a digital scope (see StandInScope); a ServoOne also has its EDS file and FTPP service
// parameters (see StandInFieldBusFiles). A smart-energy drive also answers its short write
// telegram on a UDP port of its own (see ServeShortWrites).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace BelsabexDevice
{
    public class BelsabexDeviceStandIn : IDisposable, StandInScope.IValues
    {
        public const uint Magic = 0xA012340A;
        public const uint ServiceParaRead = 1, ServiceParaWrite = 2, ServiceFileSystem = 3;
        public const int ParaNotPresent = 1;

        private readonly TcpListener listener;
        private readonly UdpClient udp;
        private UdpClient shortWrites;
        private readonly Dictionary<ulong, byte[]> values = new Dictionary<ulong, byte[]>();
        /// <summary>The values held before the first write of each: the defaults that a reset (1 written to 11[2], 20[2]) brings back.</summary>
        private readonly Dictionary<ulong, byte[]> defaults = new Dictionary<ulong, byte[]>();
        private volatile bool running = true;

        public BelsabexDeviceStandIn(IPAddress address, int tcpPort, int udpPort, uint deviceTypeID, string deviceName = "belsabex stand-in", string swVersion = "1.0")
        {
            deviceType = deviceTypeID;
            paras.Describe(1, "DeviceId", StandInParameters.UInt32, 1);
            paras.Describe(2, "DeviceName", StandInParameters.String, 1);
            paras.Describe(4, "SwVersion", StandInParameters.String, 1);
            for (uint id = 1766; id <= 1768; id++)
            {
                paras.Describe(id, "BufferSize", StandInParameters.UInt32, 1);
                Set(id, 0, BitConverter.GetBytes(8192u));
            }
            // The set commands (11; on the x2 drives, 20100-20299, where 11 is a text, 20 and its further commands up to the
            // axis reset 20[8], with the current save group 30): save, restore, reset, check, ..., each done at once (back
            // to 0, ready), and the upload flag ([4]) kept as written, as is the x2 axis's init action (2257: the initialization,
            // name plate or error quit written, back to 0, READY); the x2 drives answer no description interface (19-22).
            // The belsabex drives' alias name (3, none given) and state text (152), both texts.
            bool x2 = deviceTypeID >= 20100 && deviceTypeID < 20300;
            if (!x2)
            {
                paras.Describe(11, "PARA_SetCmd", StandInParameters.Int32, 5);
                paras.Describe(3, "DV_DeviceAliasName", StandInParameters.String, 1);
                paras.Describe(152, "DV_StateString", StandInParameters.String, 1);
                Set(152, 0, Encoding.ASCII.GetBytes("Switch on disabled\0"));
            }
            else
            {
                paras.DescriptionInterface = false;
                paras.Describe(20, "PARA_SetCmd", StandInParameters.Int32, 9);
                // the axis a set command is for (an axis's setting loaded into it selects the axis here)
                paras.Describe(28, "PARA_SetCmdAxis", StandInParameters.Int32, 1);
                paras.Describe(30, "PARA_CurrentSaveGroup", StandInParameters.Int32, 1);
            }
            // The belsabex servo drives' hardware CPLD id (54) and boot loader version (80), both texts; their hardware print id
            // (50, whose value texts the view file gives) and MAC address (670, its six bytes); the Sercos scaling exponents the
            // norm assistant writes (velocity 288 and 10046, torque 294 and 10094), signed; their version extension (9), a text
            // (none: the drive has no variant, as its identification read online gives it); their device state (150): switch on
            // disabled (2), as their state text says, a state in which the drive takes the manual mode.
            if (!x2 && deviceTypeID < 30000)
            {
                paras.Describe(9, "DV_VersionExtension", StandInParameters.String, 1);
                paras.Describe(150, "StateEnum", StandInParameters.Int32, 1);
                Set(150, 0, BitConverter.GetBytes(2));
                paras.Describe(54, "DV_HwCpldID", StandInParameters.String, 1);
                paras.Describe(80, "DV_SwBootVersion", StandInParameters.String, 1);
                Set(54, 0, Encoding.ASCII.GetBytes("0103\0"));
                Set(80, 0, Encoding.ASCII.GetBytes("10203\0"));
                paras.Describe(50, "DV_HwPrintID", StandInParameters.UInt32, 1);
                paras.Describe(670, "DV_CAL_MAC_Address", StandInParameters.UInt32, 6);
                foreach (uint id in new uint[] { 288, 294, 10046, 10094 }) paras.Describe(id, "P" + id, StandInParameters.Int32, 1);
                // The further basic and identification parameters that the servo kernels' frame scan asks for (messages, error
                // pointers, restart, loader, blink, level passwords, state, software id, serial, article and product numbers,
                // vendor, family, nominal current, voltage, ...), one UInt32 each as any parameter the device is asked about,
                // held from the start: a drive built from the device cache reads them going online.
                foreach (uint id in new uint[] { 6, 7, 10, 23, 32, 33, 40, 41, 42, 49, 71, 90, 91, 92, 93, 95, 96, 153, 239, 674, 675, 676, 677, 678, 702, 1008, 1080, 4100, 4101, 4102, 4103 })
                    paras.Describe(id, "P" + id, StandInParameters.UInt32, 1);
            }
            // The motor data of a ServoOne (save group Motor, bit 2): motor type, nominal current,
            // speed and torque, linear-motor flag, top speed; kept as UInt32 values like the others.
            string[] motorData = { "MOT_Type", "MOT_CNom", "MOT_SNom", "MOT_TNom", "MOT_IsLinMot", "MOT_SpeedMax" };
            uint[] motorIds = { 450, 457, 458, 460, 490, 493 };
            for (int i = 0; i < motorIds.Length; i++) paras.Describe(motorIds[i], motorData[i], StandInParameters.UInt32, 1, 0, 1u << 2);
            if (!x2) DescribeErrorMemory();
            // The LO drives (CaldeVel 20007, CaldeVel M 20011): their state bits (3403), by which the LO kernel shows the drive's state.
            if (deviceTypeID == 20007 || deviceTypeID == 20011) paras.Describe(3403, "LO_StateBits", StandInParameters.UInt32, 1);
            scope = new StandInScope(this, paras, x2, deviceTypeID >= 30000 && deviceTypeID <= 30005);
            fieldBus = StandInFieldBusFiles.For(deviceTypeID, this);
            if (x2) StandInParameterDataBase.DescribeX2(this);
            if (deviceTypeID >= 30000 && deviceTypeID <= 30005) DescribeSmartEnergy();
            fileSystem = new StandInFileSystem(deviceTypeID, this, paras);
            Set(1, 0, BitConverter.GetBytes(deviceTypeID));
            Set(2, 0, Encoding.ASCII.GetBytes(deviceName + "\0"));
            Set(4, 0, Encoding.ASCII.GetBytes(swVersion + "\0"));
            listener = new TcpListener(address, tcpPort);
            listener.Start();
            udp = new UdpClient(new IPEndPoint(address, udpPort));
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(UdpLoop) { IsBackground = true }.Start();
        }

        /// <summary>
        /// A smart-energy drive (30000-30005): the parameters of SmartEnergyParameters.txt, described also through
        /// the older interface that its kernel scans (its selections with their values as range), and the loader state (0: in operation) and identification that the kernel reads (software id
        /// 10000, a grid device; serial and article number, nominal current); its texts are empty, its passwords 0 (none);
        /// its boot loader (StandInBootLoader), which 1 written to 25 switches it into.
        /// </summary>
        private void DescribeSmartEnergy()
        {
            paras.OlderInterface = paras.LoaderState = true;
            BootLoader = new StandInBootLoader();
            using (StreamReader r = new StreamReader(GetType().Assembly.GetManifestResourceStream("SmartEnergyParameters.txt")))
            {
                for (string line; (line = r.ReadLine()) != null;)
                {
                    string[] f = line.Split(' ');
                    if (line.StartsWith("#") || f.Length < 4) continue;
                    byte type = f[3] == "S" ? StandInParameters.String : f[3] == "F" ? StandInParameters.Float : StandInParameters.UInt32;
                    paras.Describe(uint.Parse(f[0]), f[1], type, uint.Parse(f[2]));
                    if (f.Length > 4) paras.Find(uint.Parse(f[0])).Texts = f[4].Split(',');
                }
            }
            // Its motor data (name, nominal frequency, voltage, current, speed and power, pole pairs) in save group 13 too, as the drive has them.
            foreach (uint id in new uint[] { 1291, 1293, 1294, 1295, 1296, 1297, 1301 }) paras.Find(id).SaveGroups |= 1u << 13;
            Set(21, 0, new byte[4]);
            Set(6, 0, BitConverter.GetBytes(10000u));
            Set(610, 0, Encoding.ASCII.GetBytes("4711\0"));
            Set(615, 0, Encoding.ASCII.GetBytes("SE-1\0"));
            Set(1006, 0, BitConverter.GetBytes(16f));
            // The power-stage settings' password (972, a text): the MD5 of the password, Base64, as the view reads and writes it;
            // the password is 0, as the level passwords.
            Set(972, 0, Encoding.ASCII.GetBytes(Convert.ToBase64String(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.ASCII.GetBytes("0"))) + "\0"));
            // The operating time (MON_OPTIME_RAW 703), in seconds, counts on while the drive runs.
            operatingTime = new Timer(_ => Set(703, 0, BitConverter.GetBytes(BitConverter.ToUInt32(Get(703, 0) ?? new byte[4], 0) + 1)), null, 1000, 1000);
        }

        private Timer operatingTime;

        /// <summary>The smart-energy drives' boot loader, else null.</summary>
        public StandInBootLoader BootLoader { get; private set; }
        private readonly uint deviceType;

        private readonly StandInFileSystem fileSystem;
        private readonly StandInParameters paras = new StandInParameters();
        private readonly StandInScope scope;
        /// <summary>A ServoOne's EDS file and FTPP service parameters (see StandInFieldBusFiles), else null.</summary>
        private readonly StandInFieldBusFiles fieldBus;

        /// <summary>Puts a file into the device's file system, e.g. @"\FLASH\setup.txt" (folders are made).</summary>
        public void AddFile(string path, byte[] content) { fileSystem.AddFile(path, content); }

        /// <summary>Takes a file out of the device's file system, e.g. @"\FLASH\setup.txt".</summary>
        public void RemoveFile(string path) { fileSystem.RemoveFile(path); }

        /// <summary>The content of a file in the device's file system, or null when there is none.</summary>
        public byte[] GetFile(string path) { return fileSystem.GetFile(path); }

        /// <summary>Describes a parameter to the frame scan (see StandInParameters.Describe).</summary>
        public void Describe(uint id, string name, byte dataType, uint count) { paras.Describe(id, name, dataType, count); }

        /// <summary>Entries of the error memory.</summary>
        public const uint ErrorEntries = 4;

        /// <summary>
        /// The error memory of the belsabex drives: the error stack (31, texts; an entry's nine sub ids are cause, remedy,
        /// error id, sub id, time, comment id, comment, source line and file) and its extension (70, eight values an
        /// entry: count, state, power stage time, current, voltage, speed, two temperatures); an empty entry is error 0;
        /// likewise the actual error (33, one entry) and its extension (71).
        /// </summary>
        private void DescribeErrorMemory()
        {
            paras.Describe(31, "ERR_Stack", StandInParameters.String, ErrorEntries * 9);
            paras.Describe(70, "ERR_StackExt", StandInParameters.Int32, ErrorEntries * 8);
            paras.Describe(33, "ERR_ActualError", StandInParameters.String, 9);
            paras.Describe(71, "ERR_ActualErrorExt", StandInParameters.Int32, 8);
            for (uint entry = 0; entry < ErrorEntries; entry++)
                for (uint sub = 2; sub <= 4; sub++) Set(31, entry * 9 + sub, Encoding.ASCII.GetBytes("0\0"));
            for (uint sub = 2; sub <= 4; sub++) Set(33, sub, Encoding.ASCII.GetBytes("0\0"));
        }

        /// <summary>
        /// Describes every parameter that a parameter view file (the plug-in's firmdata/ParaViews/&lt;type&gt;/*.dmpview) shows
        /// and the drive does not describe yet: with as many sub ids as the view gives it, numeric ones as Int32, texts as String.
        /// </summary>
        public void DescribeView(string viewFile)
        {
            foreach (XElement para in XDocument.Load(viewFile).Descendants("TB_Parameter"))
            {
                XElement[] subs = para.Elements("TB_SubParameter").ToArray();
                uint id = (uint)para.Element("Id");
                if (subs.Length > 0 && paras.Find(id) == null)
                    paras.Describe(id, "P" + id, (bool)subs[0].Element("IsNumerical") ? StandInParameters.Int32 : StandInParameters.String, (uint)subs.Length);
            }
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

        /// <summary>The description of a described parameter (its sub ids' types, bit names or value texts may be set), else null.</summary>
        public StandInParameters.Description Description(uint id) { return paras.Find(id); }

        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                BinaryReader br = new BinaryReader(stream);
                try
                {
                    while (running)
                    {
                        byte[] header = br.ReadBytes(24);
                        if (header.Length < 24) return;
                        int length = BitConverter.ToInt32(header, 12);
                        byte[] data = br.ReadBytes(length);
                        byte[] reply = Answer(header, data);
                        if (reply != null) stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        private void UdpLoop()
        {
            while (running)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] frame = udp.Receive(ref from);
                    if (frame.Length < 24) continue;
                    byte[] header = new byte[24];
                    Array.Copy(frame, header, 24);
                    int length = Math.Min(BitConverter.ToInt32(frame, 12), frame.Length - 24);
                    byte[] data = new byte[Math.Max(length, 0)];
                    Array.Copy(frame, 24, data, 0, data.Length);
                    byte[] reply = Answer(header, data);
                    if (reply != null) udp.Send(reply, reply.Length, from);
                }
                catch (SocketException) { if (!running) return; }
                catch (ObjectDisposedException) { return; }
            }
        }

        /// <summary>
        /// Serves the smart-energy drive's short write telegram on the UDP port given (the kernel's calibration view sends it to
        /// the drive's port 11133): the first word holds the type (2) in bits 0-1, the id in bits 2-17 and the sub id from bit 18,
        /// the second 0x55 in its top byte and the length of the value + 4 below, then a CRC-16 of the value, two pad bytes and
        /// the value. The value is written as a parameter write (service 2) and the telegram answered with its first word and
        /// 0xAA in the top byte of the second, the access result (0, written) in its bits 10-13.
        /// </summary>
        public void ServeShortWrites(IPAddress address, int port)
        {
            shortWrites = new UdpClient(new IPEndPoint(address, port));
            new Thread(() =>
            {
                while (running)
                {
                    try
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] tel = shortWrites.Receive(ref from);
                        if (tel.Length < 12 || (tel[0] & 3) != 2 || tel[7] != 0x55) continue;
                        byte[] data = new byte[12 + Math.Max(0, Math.Min(tel.Length - 12, (int)(BitConverter.ToUInt32(tel, 4) & 0xFFFFFF) - 4))];
                        BitConverter.GetBytes((BitConverter.ToUInt32(tel, 0) >> 2) & 0xFFFF).CopyTo(data, 4);
                        BitConverter.GetBytes(BitConverter.ToUInt32(tel, 0) >> 18).CopyTo(data, 8);
                        Array.Copy(tel, 12, data, 12, data.Length - 12);
                        Answer(Frame(0, ServiceParaWrite, data).Take(24).ToArray(), data);
                        byte[] reply = new byte[8];
                        Array.Copy(tel, reply, 4);
                        reply[7] = 0xAA;
                        shortWrites.Send(reply, reply.Length, from);
                    }
                    catch (SocketException) { if (!running) return; }
                    catch (ObjectDisposedException) { return; }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Checks a request frame and builds the answer frame (null: no answer).</summary>
        private byte[] Answer(byte[] header, byte[] data)
        {
            if (BitConverter.ToUInt32(header, 0) != Magic) return null;
            if (BitConverter.ToUInt32(header, 16) != Crc32(header, 16) || BitConverter.ToUInt32(header, 20) != Crc32(data, data.Length)) return null;
            uint deviceId = BitConverter.ToUInt32(header, 4);
            uint service = BitConverter.ToUInt32(header, 8);
            if (service == ServiceFileSystem) return Frame(deviceId, service, fileSystem.Answer(data));
            BinaryReader req = new BinaryReader(new MemoryStream(data));
            MemoryStream ms = new MemoryStream();
            BinaryWriter rep = new BinaryWriter(ms);
            int dataSet = req.ReadInt32();
            uint id = req.ReadUInt32();
            uint subId = req.ReadUInt32();
            rep.Write(dataSet);
            rep.Write(id);
            rep.Write(subId);
            StandInParameters.Description d = paras.Find(id);
            // the smart-energy drives' boot loader (StandInBootLoader), switched in by 1 written to 25
            if (BootLoader != null && BootLoader.Answer(id, subId, service == ServiceParaWrite ? data.Skip(12).ToArray() : null, rep, ParaNotPresent))
                return Frame(deviceId, service, ms.ToArray());
            if (service == ServiceParaRead)
            {
                int count = req.ReadUInt16();
                MemoryStream values = new MemoryStream();
                int read = 0;
                if (paras.Interface(id, count))
                {
                    // A description is one record, whatever count its reader gives.
                    byte[] v = paras.Read(id, subId);
                    if (v != null) { values.Write(v, 0, v.Length); read = count; }
                }
                for (; read < count; read++)
                {
                    uint sub = subId + (uint)read;
                    byte[] v = d != null && sub >= d.Count ? null : scope.Read(id, sub) ?? Get(id, sub);
                    if (v == null && d != null && sub < d.Count) v = new byte[d.SizeOf(sub)];
                    if (v == null) break;
                    if (d != null && v.Length != d.SizeOf(sub)) Array.Resize(ref v, d.SizeOf(sub));
                    values.Write(v, 0, v.Length);
                }
                rep.Write(read);
                rep.Write(read == 0 ? ParaNotPresent : 0);
                rep.Write((int)values.Length);
                rep.Write(values.ToArray());
            }
            else if (service == ServiceParaWrite)
            {
                byte[] value = req.ReadBytes(data.Length - 12);
                if (paras.Interface(id)) paras.Write(id, subId, value);
                else if (d == null) Set(id, subId, value);
                for (int i = 0, sub = (int)subId; d != null && i < value.Length; i += d.SizeOf((uint)sub++))
                {
                    byte[] element = new byte[d.SizeOf((uint)sub)];
                    Array.Copy(value, i, element, 0, Math.Min(element.Length, value.Length - i));
                    lock (values) if (!defaults.ContainsKey(Key(id, (uint)sub))) defaults[Key(id, (uint)sub)] = Get(id, (uint)sub);
                    Set(id, (uint)sub, element);
                    scope.Written(id, (uint)sub);
                    if ((id == 11 || id == 20) && d.DataType == StandInParameters.Int32 && sub != 4 || id == 2257) Set(id, (uint)sub, new byte[4]);
                }
                fieldBus?.Written(id);
                if (value.Length >= 4 && BitConverter.ToUInt32(value, 0) == 1) FaultReset(id);
                if (id == 1790 && deviceType >= 30000 && deviceType <= 30005) BusInfo(subId == 1);
                // the smart-energy drive's power-stage access (PST_ACCESS 1000): made writeable (314159) it reads 1, its data saved (31415926) 0
                uint access = value.Length >= 4 ? BitConverter.ToUInt32(value, 0) : 0;
                if (id == 1000 && deviceType >= 30000 && deviceType <= 30005 && (access == 314159 || access == 31415926)) Set(1000, 0, BitConverter.GetBytes(access == 314159 ? 1u : 0u));
                if ((id == 11 || id == 20) && subId == 2 && value.Length >= 4 && BitConverter.ToUInt32(value, 0) == 1)
                    lock (values) foreach (var d0 in defaults) if (d0.Key != Key(id, 2)) { if (d0.Value == null) values.Remove(d0.Key); else values[d0.Key] = d0.Value; }
                rep.Write(0);
            }
            else
            {
                return null;
            }
            return Frame(deviceId, service, ms.ToArray());
        }

        /// <summary>
        /// A fault reset (1 written to 153 on the servo drives, 94 on the smart-energy drives, 2252 on the x2 drives' axis)
        /// clears the fault: the fault bit (3) of the status word (151, 91), the error id of the x2 axis's actual error (2148[2]).
        /// </summary>
        private void FaultReset(uint id)
        {
            bool x2 = deviceType >= 20100 && deviceType < 20300, smartEnergy = deviceType >= 30000 && deviceType <= 30005;
            uint status = id == 153 && !x2 && deviceType < 30000 ? 151u : id == 94 && smartEnergy ? 91u : 0u;
            if (status != 0) Set(status, 0, BitConverter.GetBytes(BitConverter.ToUInt32(Get(status, 0) ?? new byte[4], 0) & ~8u));
            else if (id == 2252 && x2) Set(2148, 2, new byte[4]);
        }

        /// <summary>
        /// The smart-energy drives' bus information (CAN_BUSINFO_PLINE 1790): a parameter id written to 1790[0] (and a sub id to
        /// 1790[1], an entry) selects the parameter whose CANopen object 1790[2..5] then give: its index (0x2000 + id), object
        /// type (7 a value or an entry, 8 an array, 9 a record of entries of several types), access type (0, read and write) and
        /// 2 (a parameter of the drive's); a parameter it does not describe gives zeros.
        /// </summary>
        private void BusInfo(bool entry)
        {
            StandInParameters.Description d = paras.Find(BitConverter.ToUInt32(Get(1790, 0), 0));
            uint[] info = d == null ? new uint[4] : new[] { 0x2000 + d.Id, entry || d.Count == 1 ? 7u : d.SubTypes == null ? 8u : 9u, 0u, 2u };
            for (uint i = 0; i < 4; i++) Set(1790, 2 + i, BitConverter.GetBytes(info[i]));
        }

        public static byte[] Frame(uint deviceId, uint service, byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(Magic);
            bw.Write(deviceId);
            bw.Write(service);
            bw.Write((uint)data.Length);
            bw.Write(Crc32(ms.ToArray(), 16));
            bw.Write(Crc32(data, data.Length));
            bw.Write(data);
            return ms.ToArray();
        }

        /// <summary>The usual CRC-32 (reflected polynomial 0xEDB88320).</summary>
        public static uint Crc32(byte[] data, int length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        public void Dispose()
        {
            running = false;
            operatingTime?.Dispose();
            listener.Stop();
            udp.Close();
            shortWrites?.Close();
        }

        public static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int tcpPort = args.Length > 1 ? int.Parse(args[1]) : 50481;
            int udpPort = args.Length > 2 ? int.Parse(args[2]) : 50482;
            uint type = args.Length > 3 ? uint.Parse(args[3]) : 4711u;
            // a ServoOne CM (20100) names itself as its article number begins (11, SOCM-1.xx06.xxxx.x): the SOC kernel reads its variant by the name
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(address, tcpPort, udpPort, type, type == 20100 ? "SOCM-1.xx06" : "belsabex stand-in"))
            {
                // the parameters of the device type's views (a parameter view file as fifth argument)
                if (args.Length > 4) drive.DescribeView(args[4]);
                // a motor of 10 Nm nominal torque and torque limits of 100 % (the manual mode's torque slider scales by them)
                drive.Set(460, 0, BitConverter.GetBytes(10u));
                foreach (uint id in new uint[] { 329, 330, 331 }) drive.Set(id, 0, BitConverter.GetBytes(100));
                // no parameter password (94, a text; on the smart-energy drives 94 is the fault reset) and a firmware loader in
                // the file system (49 = 1)
                if (type < 30000 || type > 30005) drive.Describe(94, "PARA_PSW_ParaDownloadAndSave", StandInParameters.String, 1);
                drive.Set(49, 0, BitConverter.GetBytes(1u));
                // the volumes the loaders and the file samples fill or read
                drive.AddFile(@"\FLASH\fw\app.bin", Encoding.ASCII.GetBytes("firmware image"));
                drive.AddFile(@"\Settings\DV_MO\DeviceSetting\Backup\Axis1\setting.txt", Encoding.ASCII.GetBytes("axis setting"));
                drive.AddFile(@"\Software update\DV_MO\ServoBaseSoft\Power_Stage\stage.bin", Encoding.ASCII.GetBytes("power stage"));
                // an x2 (SOC) drive: the parameters its views read and its error memory
                if (type >= 20100 && type < 20300) StandInSocViews.Describe(drive);
                // a smart-energy drive: its short write telegrams at the port its kernel sends them to (sixth argument, else 11133)
                if (type >= 30000 && type <= 30005) drive.ServeShortWrites(address, args.Length > 5 ? int.Parse(args[5]) : 11133);
                Console.WriteLine("belsabex device stand-in on {0}, TCP {1}, UDP {2}, device type {3}; Enter ends.", address, tcpPort, udpPort, type);
                Console.ReadLine();
            }
        }
    }
}
