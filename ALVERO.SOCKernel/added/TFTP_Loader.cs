// Written for the gap `TFTP_Loader`: the firmware loader that x2Device gives when its TFTP loader is
// enabled. It takes the "Software update" folder of a firmware archive (AxLoader unpacks the archive
// and calls it) and writes each file to the device's TFTP server (RFC 1350 write request, octet mode,
// 512-byte blocks, each acknowledged), at the device's IP address.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class TFTP_Loader : AxLoader
    {
        public const int TftpPort = 69;
        const int BlockSize = 512, Retries = 5;
        readonly x2Device device;

        public TFTP_Loader(x2Device device) : base(device) { this.device = device; }

        public override bool IsFirmwareLoaderPresent { get { return true; } }

        public override LoaderReturnCode Load(DirectoryInfo dir_SoftwareUpdate, string password, IProgressView progressDevice, IProgressView progressDetails, int DeviceProgressEndValue)
        {
            FileInfo[] files = GetFilesExclusivEmptyDirFlag(dir_SoftwareUpdate, "*.*", SearchOption.AllDirectories);
            if (files.Length == 0) return LoaderReturnCode.NotStarted;
            IPEndPoint server = new IPEndPoint(device.IP, TftpPort);
            for (int i = 0; i < files.Length; i++)
            {
                AddProtocolInformation(string.Format("TFTP: writing {0} to {1}", files[i].Name, server));
                Put(server, files[i], progressDetails);
                if (progressDevice != null)
                    progressDevice.ValueInPercent = (i + 1) * DeviceProgressEndValue / files.Length;
            }
            return LoaderReturnCode.Success;
        }

        /// <summary>Writes the file to the TFTP server; a refused or unanswered block throws.</summary>
        public void Put(IPEndPoint server, FileInfo file, IProgressView progress)
        {
            byte[] data = File.ReadAllBytes(file.FullName);
            using (UdpClient udp = new UdpClient(new IPEndPoint(server.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0)))
            {
                udp.Client.ReceiveTimeout = device.Timeout > 0 ? device.Timeout : 2000;
                byte[] name = Encoding.ASCII.GetBytes(file.Name + "\0octet\0");
                byte[] request = new byte[2 + name.Length];
                request[1] = 2; // WRQ
                Array.Copy(name, 0, request, 2, name.Length);
                IPEndPoint peer = Exchange(udp, server, request, 0);
                int blocks = data.Length / BlockSize + 1;
                for (int block = 1; block <= blocks; block++)
                {
                    int length = Math.Min(BlockSize, data.Length - (block - 1) * BlockSize);
                    byte[] packet = new byte[4 + length];
                    packet[1] = 3; // DATA
                    packet[2] = (byte)(block >> 8);
                    packet[3] = (byte)block;
                    Array.Copy(data, (block - 1) * BlockSize, packet, 4, length);
                    Exchange(udp, peer, packet, block);
                    if (progress != null) progress.ValueInPercent = block * 100 / blocks;
                }
            }
        }

        /// <summary>Sends the packet until the acknowledge of the block comes; returns the answering end point.</summary>
        static IPEndPoint Exchange(UdpClient udp, IPEndPoint to, byte[] packet, int block)
        {
            for (int attempt = 0; ; attempt++)
            {
                udp.Send(packet, packet.Length, to);
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] answer = udp.Receive(ref from);
                    if (answer.Length >= 4 && answer[1] == 5) // ERROR
                        throw new IOException("TFTP error " + (answer[2] << 8 | answer[3]) + ": " + Encoding.ASCII.GetString(answer, 4, answer.Length - 4).TrimEnd('\0'));
                    if (answer.Length >= 4 && answer[1] == 4 && (answer[2] << 8 | answer[3]) == (block & 0xFFFF)) // ACK
                        return from;
                }
                catch (SocketException)
                {
                    if (attempt >= Retries) throw new IOException("TFTP: no answer from " + to);
                }
            }
        }
    }
}
