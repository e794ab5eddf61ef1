// Written for the gaps of this part: the base and COM interface of ConnectClass and the
// signatures of the connection functions that an RPC/native connection dll exports.
using System.Runtime.InteropServices;

namespace ConnectionClassLibrary
{
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int _OpenConnection(ushort ComPort, ushort Address);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int _CloseConnection();
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int _ReadData(ushort Length, [Out] byte[] Data, ref ushort TotalBytes);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int _WriteData(ushort Length, byte[] Data);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int _ReadDataEX([MarshalAs(UnmanagedType.LPStr)] string Address, ushort Length, [Out] byte[] Data, ref ushort TotalBytes);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int _WriteDataEX([MarshalAs(UnmanagedType.LPStr)] string Address, ushort Length, byte[] Data);

    /// <summary>Base of the connection classes.</summary>
    public abstract class Connection
    {
    }

    /// <summary>COM interface of ConnectClass.</summary>
    [ComVisible(true)]
    [Guid("6C1D8A52-3E2B-4F7A-9C41-5B0E7D2A9F13")]
    public interface IConnectClass
    {
        bool StartDialog();
        bool Connect(ushort m_ComPort, ushort m_Address);
        void Disconnect();
    }
}
