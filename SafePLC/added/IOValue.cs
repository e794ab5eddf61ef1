// Written for a gap: the state of an I/O bit as the device interface reads it from the process
// image (GetAdressState gives -1 for unknown, else the bit).
namespace SafePLC.Core.Diag
{
    internal enum IOValue : short
    {
        Unknown = -1,
        OFF = 0,
        ON = 1
    }
}
