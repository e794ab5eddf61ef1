/*
 * Declares what a transfer implementation must supply: an online flag, its ICom, byte-stream read
 * and write by id and subid, and Close.
 */
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    abstract class AParaTransfer
    {
        public abstract bool Online { get; }
        public abstract ICom Com { get; }
        public abstract void ReadStream(uint id, uint subid, uint size, ref byte[] ba);
        public abstract bool WriteStream(uint id, uint subid, byte[] ba);
        public abstract void Close();
    }
}
