/*
 * Abstract base for a loadable update file. A derived class's AnalyseFile fills three parallel
 * packet lists, LoadSize and TotalPackets, plus the magic, start, size and CRC header fields, and
 * HeaderAsStream then turns those four header fields into bytes for sending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public abstract class WindEnergyBaseFile
    {
        public enum FileType
        {
            BOOTLOADER,
            COMMUNICATION,
            FIRMWARE
        };

        public FileType ApplicationFileType
        {
            get;
            protected set;
        }

        public uint LoadSize
        {
            get;
            protected set;
        }

        public int TotalPackets
        {
            get;
            protected set;
        }

        protected const uint MAGIC = 0x51514142;
        protected byte[] _buf;
        /// <summary>
        /// Entry i of the data, length and address lists together describe packet i, so the three
        /// must be appended in step.
        /// </summary>
        protected ArrayList _dataBuffer;
        protected ArrayList _lenBuffer;
        protected ArrayList _addrBuffer;

        protected uint _magic;
        protected uint _start;
        protected uint _size;
        protected uint _crc;

        public ArrayList DataBuffer
        {
            get
            {
                return _dataBuffer;
            }
            set
            {
                _dataBuffer = value;
            }
        }

        public ArrayList LenBuffer
        {
            get
            {
                return _lenBuffer;
            }
            set
            {
                _lenBuffer = value;
            }
        }

        public DeviceType DeviceType { get; set; }

        public ArrayList AddrBuffer
        {
            get
            {
                return _addrBuffer;
            }
            set
            {
                _addrBuffer = value;
            }
        }

        /// <summary>
        /// Packet size in bytes. It is a field rather than a constant, but the base constructor
        /// sizes _buf from it before any derived constructor runs, so changing it later does not
        /// resize that first buffer.
        /// </summary>
        protected uint COPY_SIZE = 512;

        public WindEnergyBaseFile()
        {
            _buf = new byte[COPY_SIZE];
            _dataBuffer = new ArrayList();
            _lenBuffer = new ArrayList();
            _addrBuffer = new ArrayList();
        }

        /// <summary>
        /// The base version throws NotImplementedException, so every usable file type must override
        /// it.
        /// </summary>
        public virtual void AnalyseFile(FileInfo file)
        {
            throw new NotImplementedException();
        }

        public byte[] HeaderAsStream()
        {
            // Packs magic, start, size and CRC in that order, four bytes each, giving 16 bytes in
            // the platform byte order BitConverter uses.
            List<byte> header = new List<byte>();
            header.AddRange(BitConverter.GetBytes(_magic));
            header.AddRange(BitConverter.GetBytes(_start));
            header.AddRange(BitConverter.GetBytes(_size));
            header.AddRange(BitConverter.GetBytes(_crc));
            return header.ToArray();
        }
    }
}
