// Written for the gaps `LC_BaseFile` and `LC_CRC` of the SO8 boot loader (051): the firmware file
// that the loader checks, loads and sends packet by packet (LC_HexFile and LC_ElfFile derive from
// it), and the CRC-16 of the image that the state machine compares with the device's RAM/flash CRC.
using System.Collections;

namespace Vendor.DriveServiceTool.SO8HexLoader.Firmware
{
    public abstract class LC_BaseFile
    {
        /// <summary>Bytes of payload that one LC_Packet carries (the 592-byte buffers hold one packet).</summary>
        protected const uint COPY_SIZE = 512;

        protected byte[] buf;
        protected ArrayList dataBuffer;
        protected ArrayList lenBuffer;
        protected ArrayList addrBuffer;
        protected uint loadsize;
        protected uint entrypoint;
        protected int totalPackets;
        protected ushort _chksum;

        protected LC_BaseFile()
        {
        }

        /// <summary>Checks the file and, for hex files, fills the packet buffers; 0 when valid.</summary>
        public abstract int CheckDataFile(string filename);

        /// <summary>Loads the file's data into the packet buffers; 0 when loaded.</summary>
        public abstract int LoadDataFile(string filename);

        /// <summary>True when every packet address lies within size bytes of the entry point.</summary>
        public abstract bool IsAddrRangeInFlashLimit(uint size);

        public uint LoadSize { get { return loadsize; } }
        public uint EntryPoint { get { return entrypoint; } }
        public int TotalPackets { get { return totalPackets; } }
        public ushort Chksum { get { return _chksum; } }
        public ArrayList DataBuffer { get { return dataBuffer; } }
        public ArrayList LenBuffer { get { return lenBuffer; } }
        public ArrayList AddrBuffer { get { return addrBuffer; } }
    }
}

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>CRC-16/CCITT (polynomial 0x1021), added byte by byte.</summary>
    public static class LC_CRC
    {
        public static ushort CrcAddByte(ushort crc, byte b)
        {
            crc ^= (ushort)(b << 8);
            for (int i = 0; i < 8; i++)
            {
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
