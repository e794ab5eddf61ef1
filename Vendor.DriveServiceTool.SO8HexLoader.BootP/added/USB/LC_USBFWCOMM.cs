// Written for the gap `LC_USBFWCOMM` of the SO8 boot loader (051): the running firmware's parameter
// access (device id, name, software reset) over the drive's USB virtual serial port, with the same
// frames as LC_ETHFWCOMM uses over TCP.
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Vendor.DriveServiceTool.SO8HexLoader.USB
{
    public class LC_USBFWCOMM : LC_FWCOMM
    {
        const int BufSize = 0xFE01;
        const uint MAGIC_NO = 0xA012340A;
        const int TIMEOUT = 700;

        private SerialPort _port;

        public LC_USBFWCOMM()
        {
        }

        public override bool SoftwareReset(string adapter, string device)
        {
            try
            {
                if (!Open(adapter)) return false;
                // The reset request is a frame with action 2 and the two-byte value 1. No reply is
                // read, and after a successful write the port stays open.
                byte[] frame = Frame(2, 0x00000029, 0, BitConverter.GetBytes((ushort)0x0001));
                _port.Write(frame, 0, frame.Length);
            }
            catch { Close(); return false; }
            return true;
        }

        public override bool Open(string commStr)
        {
            try
            {
                _port = new SerialPort(commStr, 115200, Parity.None, 8, StopBits.One);
                _port.ReadTimeout = 1000;
                _port.WriteTimeout = 1000;
                _port.Open();
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Builds a little-endian frame with a 20-byte header of magic, action, -1, Id and SubId as
        /// four-byte fields, then the raw bytes of val with no length prefix. A two-byte val gives
        /// 22 bytes.
        /// </summary>
        private static byte[] Frame(int action, uint Id, uint SubId, byte[] val)
        {
            MemoryStream oStream = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(oStream);
            bw.Write(MAGIC_NO);
            bw.Write(action);
            bw.Write(-1);
            bw.Write(Id);
            bw.Write(SubId);
            bw.Write(val);
            return oStream.ToArray();
        }

        public override byte[] GetParaValByteStream(uint Id, uint SubId)
        {
            return Frame(1, Id, SubId, BitConverter.GetBytes((ushort)0x0001));
        }

        public override bool ReadParaFromDevice(ref byte[] oStream)
        {
            BinaryReader br;
            try
            {
                _port.Write(oStream, 0, oStream.Length);
                int timcount = 0;
                // Polls once per one-millisecond sleep until the reply starts to arrive. After 700
                // empty polls the request counts as unanswered and oStream is left as it was.
                while (_port.BytesToRead == 0 && timcount < TIMEOUT)
                {
                    Thread.Sleep(1);
                    timcount++;
                }
                if (timcount == TIMEOUT) return false;
                br = new BinaryReader(_port.BaseStream);

                // The reply begins with six four-byte fields that are skipped, followed by the
                // result code and the payload length.
                br.ReadUInt32();
                br.ReadUInt32();
                br.ReadInt32();
                br.ReadUInt32();
                br.ReadUInt32();
                br.ReadUInt32();
                int result = br.ReadInt32();
                // The length is read unsigned and then cast, so a value such as 0xFFFFFFFF becomes
                // -1 and the range check refuses it.
                int para = (int)br.ReadUInt32();

                // From here on, a refused reply leaves the caller with a null oStream instead of
                // the request it passed in.
                oStream = null;
                if (result != 0 || para < 0 || para > BufSize) return false;
                // The payload replaces the request bytes in oStream. A read that outlasts the
                // one-second ReadTimeout throws, and the catch closes the port and returns false.
                oStream = br.ReadBytes(para);
            }
            catch { Close(); return false; }
            return true;
        }

        public override bool Close()
        {
            try
            {
                _port.Close();
                _port = null;
            }
            catch { return false; }
            return true;
        }
    }
}
