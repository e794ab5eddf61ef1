// Stand-in for a belsabex drive's file system service, part of the drive stand-in: the commands of the
// belsabex file system (version, user, quit, pwd, cd, dir, DirMore, status, open, Read, Write, close,
// mkDir, delFile, maxDataLen, setTime, getTime, and the x2 drives' ServiceStatus and ServiceStatusText) on folders and
// files kept in memory. The belsabex drives pad the command text and the argument frames to 2 bytes, count the
// arguments in a UInt16 and give their version as a text; the x2 (SOC) drives (device types 20100-20299) pad to
// 4 bytes, count in a UInt32 and give their version binary: three UInt16 (product, build, revision). Argument frames: start code 0x335AA719,
// CRC-32 of format, length and data, format (0 binary, 1 string, 4 UInt32, 7 Int32), length, data.
// An x2 drive also holds the description of its parameters, written anew at each read (see StandInParameterDataBase),
// of its scope's signals (see StandInScope) and a compensation table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BelsabexDevice
{
    public class StandInFileSystem
    {
        private const uint ArgStart = 0x335AA719;
        private const short NoError = 0, CommandNotSupported = 3, NoSuchFileOrDir = 18;
        private const int MaxDataLen = 1024;   // the longest block a file-system read gives (the kernels take less where their channel holds less)

        private class Node
        {
            public readonly Dictionary<string, Node> Childs = new Dictionary<string, Node>(StringComparer.OrdinalIgnoreCase);
            public byte[] Content;   // null: a folder
            public Node Parent;
            public Func<byte[]> Make;   // a file written anew at each read
            public Node Fresh() { if (Make != null) Content = Make(); return this; }
        }

        private readonly Node root = new Node();
        private readonly List<string> cwd = new List<string>();
        private Node openFile;
        private bool loggedIn;
        private readonly bool x2;
        private readonly int align;

        public StandInFileSystem(uint deviceTypeID)
        {
            x2 = deviceTypeID >= 20100 && deviceTypeID < 20300;
            align = x2 ? 4 : 2;
        }

        /// <summary>The file system of the drive; an x2 drive also holds the description of its parameters (see StandInParameterDataBase) and signals.</summary>
        public StandInFileSystem(uint deviceTypeID, BelsabexDeviceStandIn drive, StandInParameters paras) : this(deviceTypeID)
        {
            if (!x2) return;
            AddFile(StandInParameterDataBase.FilePath, new byte[0]);
            FindNode(StandInParameterDataBase.FilePath).Make = () => StandInParameterDataBase.Write(paras, drive.Get);
            AddFile(@"\Meta Data\DigitalScope\XML\SignalDataBase.xml", StandInScope.SignalDataBase());
            // a compensation table (position; correction) in the folder of the drive's compensation tables
            AddFile(@"\Settings\DV_MO\DeviceSetting\Files\COMPTAB\table1.csv", Encoding.ASCII.GetBytes("0;0\r\n1000;0\r\n"));
        }

        public void AddFile(string path, byte[] content)
        {
            lock (root)
            {
                Node node = root;
                string[] parts = path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < parts.Length; i++)
                {
                    Node next;
                    if (!node.Childs.TryGetValue(parts[i], out next))
                        node.Childs[parts[i]] = next = new Node { Parent = node };
                    node = next;
                }
                node.Content = content;
            }
        }

        /// <summary>The content of a file, e.g. @"\FLASH\setup.txt", or null when there is none.</summary>
        public byte[] GetFile(string path)
        {
            lock (root)
            {
                Node node = FindNode(path);
                return node == null ? null : node.Fresh().Content;
            }
        }

        /// <summary>Takes a file out of the file system, as another session deleting it does.</summary>
        public void RemoveFile(string path)
        {
            lock (root)
            {
                Node node = FindNode(path);
                if (node != null) node.Parent.Childs.Remove(path.Split('\\').Last());
            }
        }

        private Node FindNode(string path)
        {
            Node node = root;
            foreach (string part in path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
                if (!node.Childs.TryGetValue(part, out node)) return null;
            return node;
        }

        private Node Cwd
        {
            get { Node n = root; foreach (string p in cwd) n = n.Childs[p]; return n; }
        }

        /// <summary>Runs one command and builds the answer: status, return values, error text.</summary>
        public byte[] Answer(byte[] request)
        {
            lock (root)
            {
                BinaryReader br = new BinaryReader(new MemoryStream(request), Encoding.ASCII);
                string cmd = ReadText(br);
                while (br.BaseStream.Position % align != 0) br.ReadByte();
                int count = x2 ? (int)br.ReadUInt32() : br.ReadUInt16();
                List<object> args = new List<object>();
                for (int i = 0; i < count; i++) args.Add(ReadArgument(br, align));
                List<object> ret = new List<object>();
                short status = NoError;
                Node node;
                switch (cmd.ToLowerInvariant())
                {
                    case "version": ret.Add(x2 ? (object)new byte[] { 2, 0, 0, 0, 0, 0 } : "V1.0.0"); break;
                    case "user": loggedIn = true; break;
                    case "quit": loggedIn = false; break;
                    case "settime": break;
                    // its clock, month.day.year hour:minute:second as setTime writes it
                    case "gettime": DateTime now = DateTime.Now; ret.Add(string.Format("{0}.{1}.{2} {3}:{4}:{5}", now.Month, now.Day, now.Year, now.Hour, now.Minute, now.Second)); break;
                    // the x2 drives' service state: 2 while a user is logged in (the tool then waits), 0 else
                    case "servicestatus": ret.Add(loggedIn ? 2 : 0); break;
                    case "servicestatustext": ret.Add(loggedIn ? "User logged in" : "Ready"); break;
                    case "close": openFile = null; break;
                    case "mkdir":
                        if (!Cwd.Childs.ContainsKey((string)args[0])) Cwd.Childs[(string)args[0]] = new Node { Parent = Cwd };
                        break;
                    case "delfile":
                        if (Cwd.Childs.TryGetValue((string)args[0], out node) && node.Content != null) Cwd.Childs.Remove((string)args[0]);
                        else status = NoSuchFileOrDir;
                        break;
                    case "maxdatalen": ret.Add((uint)MaxDataLen); break;
                    case "pwd": ret.Add("\\" + string.Join("\\", cwd)); break;
                    case "cd":
                        string dir = (string)args[0];
                        if (dir == "\\") cwd.Clear();
                        else if (dir == "..") { if (cwd.Count > 0) cwd.RemoveAt(cwd.Count - 1); }
                        else if (Cwd.Childs.TryGetValue(dir, out node) && node.Content == null) cwd.Add(dir);
                        else status = NoSuchFileOrDir;
                        break;
                    case "dir": ret.AddRange(Cwd.Childs.Keys.Cast<object>()); break;
                    case "dirmore": break;
                    case "status":
                        if (!Cwd.Childs.TryGetValue((string)args[0], out node)) { status = NoSuchFileOrDir; break; }
                        node.Fresh();
                        ret.Add((uint)(node.Content == null ? 0 : node.Content.Length));
                        ret.Add("1.1.2020 0:0:0");
                        ret.Add("device");
                        ret.Add((node.Content == null ? 0x27 : 0x07).ToString("X"));   // readable, writeable, deleteable (+ directory)
                        break;
                    case "open":
                        string mode = (string)args[0], name = (string)args[1];
                        if (Cwd.Childs.TryGetValue(name, out node) && node.Content != null)
                            openFile = node.Fresh();
                        else if (mode != "r" && !Cwd.Childs.ContainsKey(name))
                            Cwd.Childs[name] = openFile = new Node { Parent = Cwd, Content = new byte[0] };
                        else status = NoSuchFileOrDir;
                        if (status == NoError && mode == "w") openFile.Content = new byte[0];
                        break;
                    case "write":
                        int at = (int)args[0];
                        byte[] bytes = args[1] is string ? Encoding.ASCII.GetBytes((string)args[1]) : (byte[])args[1];
                        byte[] content = openFile.Content;
                        if (content.Length < at + bytes.Length) Array.Resize(ref content, at + bytes.Length);
                        Array.Copy(bytes, 0, content, at, bytes.Length);
                        openFile.Content = content;
                        ret.Add(at + bytes.Length);
                        break;
                    case "read":
                        int position = (int)args[0], length = Math.Min((int)args[1], MaxDataLen);
                        byte[] block = openFile.Content.Skip(position).Take(length).ToArray();
                        int next = position + block.Length;
                        // the next position; -1 for a read at the file's end, which gives nothing (the FTPP view stops there and
                        // writes no data of that read; the kernels' readers write the data of each read, then stop at -1)
                        ret.Add(block.Length == 0 ? -1 : next);
                        ret.Add(block.Length);
                        ret.Add(block);
                        break;
                    default: status = CommandNotSupported; break;
                }
                MemoryStream ms = new MemoryStream();
                BinaryWriter bw = new BinaryWriter(ms);
                bw.Write(status);
                bw.Write((ushort)ret.Count);
                foreach (object value in ret)
                {
                    byte[] frame = Argument(value);
                    bw.Write(frame);
                    bw.Write(new byte[(align - frame.Length % align) % align]);
                }
                bw.Write(Encoding.ASCII.GetBytes(status == NoError ? "\0" : "command failed\0"));
                return ms.ToArray();
            }
        }

        private static string ReadText(BinaryReader br)
        {
            StringBuilder sb = new StringBuilder();
            for (char c = br.ReadChar(); c != '\0'; c = br.ReadChar()) sb.Append(c);
            return sb.ToString();
        }

        private static object ReadArgument(BinaryReader br, int align)
        {
            br.ReadUInt32();   // start code
            br.ReadUInt32();   // CRC
            int format = br.ReadInt32();
            byte[] data = br.ReadBytes((int)br.ReadUInt32());
            br.ReadBytes((align - data.Length % align) % align);
            switch (format)
            {
                case 1: return Encoding.ASCII.GetString(data).TrimEnd('\0');
                case 4: return (int)BitConverter.ToUInt32(data, 0);
                case 7: return BitConverter.ToInt32(data, 0);
                default: return data;
            }
        }

        private static byte[] Argument(object value)
        {
            int format;
            byte[] data;
            if (value is string) { format = 1; data = Encoding.ASCII.GetBytes((string)value); }   // answered without NUL
            else if (value is uint) { format = 4; data = BitConverter.GetBytes((uint)value); }
            else if (value is int) { format = 7; data = BitConverter.GetBytes((int)value); }
            else { format = 0; data = (byte[])value; }
            MemoryStream crcPart = new MemoryStream();
            BinaryWriter cw = new BinaryWriter(crcPart);
            cw.Write(format);
            cw.Write((uint)data.Length);
            cw.Write(data);
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(ArgStart);
            bw.Write(BelsabexDeviceStandIn.Crc32(crcPart.ToArray(), (int)crcPart.Length));
            bw.Write(crcPart.ToArray());
            return ms.ToArray();
        }
    }
}
