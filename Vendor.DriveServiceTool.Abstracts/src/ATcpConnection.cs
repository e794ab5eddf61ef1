/*
 * Holds the state of one TCP connection, namely its port number, the TcpClient, its NetworkStream
 * and an online flag, all passed in through the constructor and replaceable through properties; it
 * opens, checks and closes nothing itself.
 */
using System.Net.Sockets;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class ATcpConnection : ITcpConnection
    {
        int port;

        public int Port
        {
            get { return this.port; }
            set { this.port = value; }
        }

        NetworkStream netStream;
        TcpClient client;
        bool online;

        public NetworkStream NetStream
        {
            get { return this.netStream; }
            set { this.netStream = value; }
        }

        public TcpClient Client
        {
            get { return this.client; }
            set { this.client = value; }
        }
        public bool Online
        {
            get { return this.online; }
            set { this.online = value; }
        }

        /// <summary>
        /// Stores the arguments exactly as given, so null streams or clients are accepted.
        /// </summary>
        public ATcpConnection(int Port, NetworkStream netStream, TcpClient client, bool online)
        {
            this.Port = Port;
            this.netStream = netStream;
            this.client = client;
            this.online = online;
        }
    }
}
