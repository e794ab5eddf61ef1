/*
 * Holds one TCP connection's TcpClient, NetworkStream, online flag and port, all settable.
 */
using System;
using System.Net.Sockets;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITcpConnection
    {
        TcpClient Client { get; set; }
        NetworkStream NetStream { get; set; }
        Boolean Online { get; set; }
        Int32 Port { get; set; }
    }
}
