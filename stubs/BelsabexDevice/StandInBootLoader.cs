// Stand-in for the boot loader of the smart-energy and wind-energy drives, part of their drive stand-ins
// (BelsabexDeviceStandIn, WindEnergyDevice): 1 written to the software reset (25) switches the drive into it; it
// then answers the loader parameters 20-28 in place of the drive: 20 its version (2.0), 21 its state (1 none,
// 2 CRC ok, 3 CRC error), 22 the next record's address, length and CRC-32 ([0]-[2]; [1] also the sector an erase
// is for), 23 a record's data (taken when its length and CRC-32 match 22, else refused), 24 a command (1-3 erase:
// the records taken are dropped; 5 CRC: the records in address order against the application header's size and
// CRC-32; 4 start the firmware: the drive leaves its boot loader), 26 the application header (magic, start, size,
// CRC-32), 27 the protection, 28 its protocol version (1.1; written back as read it grants the access, another
// value denies it: 0). Its other parameters stay the drive's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BelsabexDevice
{
    public class StandInBootLoader
    {
        public const uint Version = 0x02000000, ProtocolVersion = 0x01010000;
        public const uint Info = 20, State = 21, RecAddress = 22, RecData = 23, Cmd = 24, SoftwareReset = 25, AppHeader = 26, Protect = 27, Protocol = 28;
        public const uint StateNone = 1, StateCrcOk = 2, StateCrcError = 3;

        private readonly Dictionary<ulong, byte[]> held = new Dictionary<ulong, byte[]>();
        private readonly SortedDictionary<uint, byte[]> records = new SortedDictionary<uint, byte[]>();

        /// <summary>The drive is in its boot loader.</summary>
        public bool Active { get; private set; }

        /// <summary>The records taken, in address order.</summary>
        public byte[] Image { get { lock (records) return records.Values.SelectMany(r => r).ToArray(); } }

        private static ulong Key(uint id, uint subId) { return ((ulong)id << 32) | subId; }

        private uint Value(uint id, uint subId, int offset = 0)
        {
            byte[] v;
            return held.TryGetValue(Key(id, subId), out v) && v.Length >= offset + 4 ? BitConverter.ToUInt32(v, offset) : 0;
        }

        /// <summary>
        /// Answers a read (written null) or a write of a parameter when the boot loader holds it, as the drives answer theirs:
        /// to a read the count read, the result and the data's length, then the data; to a write the result (failed: the
        /// drive's number for a failed access). False: the drive answers it.
        /// </summary>
        public bool Answer(uint id, uint subId, byte[] written, BinaryWriter reply, int failed)
        {
            lock (records)
            {
                if (written != null && id == SoftwareReset && written.Length > 0 && written[0] == 1 && !Active)
                {
                    held.Clear();
                    records.Clear();
                    foreach (uint id0 in new[] { State, Cmd, Protect, Protocol }) held[Key(id0, 0)] = new byte[4];
                    for (uint sub = 0; sub < 3; sub++) held[Key(RecAddress, sub)] = new byte[4];
                    held[Key(AppHeader, 0)] = new byte[16];
                    held[Key(State, 0)] = BitConverter.GetBytes(StateNone);
                    held[Key(Protocol, 0)] = BitConverter.GetBytes(ProtocolVersion);
                    Active = true;
                }
                if (!Active || id < Info || id > Protocol) return false;
                if (written == null)
                {
                    byte[] v = id == Info ? BitConverter.GetBytes(Version) : held.TryGetValue(Key(id, subId), out v) ? v : null;
                    reply.Write(v == null ? 0 : 1);
                    reply.Write(v == null ? failed : 0);
                    reply.Write(v == null ? 0 : v.Length);
                    if (v != null) reply.Write(v);
                }
                else reply.Write(Write(id, subId, written) ? 0 : failed);
                return true;
            }
        }

        /// <summary>A write to the boot loader; false: refused.</summary>
        private bool Write(uint id, uint subId, byte[] data)
        {
            if (id == Info || id == SoftwareReset) return id == SoftwareReset;
            if (id == RecData)
            {
                if (data.Length != Value(RecAddress, 1) || BelsabexDeviceStandIn.Crc32(data, data.Length) != Value(RecAddress, 2)) return false;
                records[Value(RecAddress, 0)] = data;
                return true;
            }
            if (id == Protocol) data = BitConverter.GetBytes(data.Length >= 4 && BitConverter.ToUInt32(data, 0) == ProtocolVersion ? ProtocolVersion : 0u);
            held[Key(id, subId)] = data;
            uint command = id == Cmd ? Value(Cmd, 0) : 0;
            if (command >= 1 && command <= 3) records.Clear();
            if (command == 4) Active = false;
            if (command == 5)
            {
                byte[] image = Image;
                bool ok = image.Length == Value(AppHeader, 0, 8) && BelsabexDeviceStandIn.Crc32(image, image.Length) == Value(AppHeader, 0, 12);
                held[Key(State, 0)] = BitConverter.GetBytes(ok ? StateCrcOk : StateCrcError);
            }
            return true;
        }
    }
}
