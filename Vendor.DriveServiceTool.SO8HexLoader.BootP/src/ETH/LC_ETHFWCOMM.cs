/*
 * Talks to a drive over TCP to reset it and to exchange parameter messages. Open connects
 * asynchronously to port SERVER at the given IP address and waits up to three seconds. It stores
 * the client and stream in fields that the send, read and Close methods share, so Open must
 * succeed before any of them is used. Outgoing messages are written with BinaryWriter as a
 * little-endian header (magic number, action, return code -1, Id, SubId) followed by a value.
 * ReadParaFromDevice sends a prepared message, polls for a reply, skips a fixed header and returns
 * the payload.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using System.Net;

namespace Vendor.DriveServiceTool.SO8HexLoader.ETH
{
    //Ethernet
    public class LC_ETHFWCOMM : LC_FWCOMM
    {
        /// <summary>
        /// Used both as the starting capacity of outgoing message buffers and as the upper limit on
        /// a reply payload length (0xFE01 = 65025 bytes).
        /// </summary>
        const int BufSize = 0xFE01;         //buf size for socket

        const uint MAGIC_NO = 0xA012340A;  //SOE
        /// <summary>
        /// Counts 1 ms sleeps in the reply poll, so the wait lasts at least 700 ms.
        /// </summary>
        const int TIMEOUT = 700;      // time out when waiting for reply data
        public const int SERVER = 2317;
        public const int CLIENT = 2318;

        NetworkStream netStream;
        TcpClient client;
        private ManualResetEvent connectDone;


        public LC_ETHFWCOMM()
        {

        }


        /*Soft Reset api*/
        public override bool SoftwareReset(string adapter, string ipDevice)
        {
            try
            {

                uint Id = 0x00000029;//41
                uint SubId = 0x00000000;
                // Gives the two bytes 01 00 on a little-endian machine, and these become the value
                // field of the reset message.
                byte[] val = BitConverter.GetBytes((ushort)(0x0001));

                if (Open(ipDevice))
                {
                    System.Threading.Thread.Sleep(1000);
                    if (!SendResetCMD(GenerateParaResetStream(Id, SubId, val)))
                        return false;
                }

                else
                    return false;
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Sets connectDone before anything else, so Open's wait ends as soon as the attempt
        /// finishes, whether it succeeded or not.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            // Signal that the connection has been made. 
            connectDone.Set();

            // Make the connection; Open may have closed the client already (after its wait or a
            // failed GetStream), then there is nothing to end.
            try
            {
                if (((TcpClient)ar.AsyncState).Connected)
                {

                    client.EndConnect(ar);
                }
            }
            catch
            {
            }
        }


        public override bool Open(string commStr)
        {
            bool ret = true;

            try
            {
                client = new TcpClient();
                client.ReceiveTimeout = 1000;
                client.SendTimeout = 1000;
                connectDone = new ManualResetEvent(false);
                connectDone.Reset();
                // Connect to a remote device.
                client.BeginConnect(IPAddress.Parse(commStr), SERVER,
                    new AsyncCallback(ConnectCallback), client);

                // A connect that fails before the deadline still signals the event, and GetStream
                // then throws, so that case also ends in the catch and returns false.
                if (!connectDone.WaitOne(3000, false))//3 sec
                {
                    client.Close();
                    return false;
                }


                netStream = client.GetStream();

            }
            catch
            {
                if (client != null)
                    client.Close();
                ret = false;
            }


            return ret;


        }
        /// <summary>
        /// Builds 20 header bytes plus val, which makes 22 bytes for the reset call. Action 2 marks
        /// it as an action rather than a read or write.
        /// </summary>
        private byte[] GenerateParaResetStream(uint Id, uint SubId, byte[] val)//for Get/Set para val
        {
            //build getpara message
            MemoryStream oStream = new MemoryStream(BufSize);
            BinaryWriter bw = new BinaryWriter(oStream);
            bw.Write(MAGIC_NO);//magic number
            int action = 2;//0:read 1:write 2:action
            bw.Write(action);//action
            int returnCode = -1;//return code
            bw.Write(returnCode);//return code
            bw.Write(Id);
            bw.Write(SubId);

            bw.Write(val);

            return oStream.ToArray();
        }

        /// <summary>
        /// Uses the same header with action 1 and a fixed 2-byte value of 1, giving 22 bytes. It
        /// only builds the bytes and sends nothing.
        /// </summary>
        public override byte[] GetParaValByteStream(uint Id, uint SubId)
        {
            MemoryStream oStream = new MemoryStream(BufSize);
            BinaryWriter bw = new BinaryWriter(oStream);
            bw.Write(MAGIC_NO);//magic number
            int action = 1;//0:read 1:write
            bw.Write(action);//action
            int returnCode = -1;//return code
            bw.Write(returnCode);//return code
            bw.Write(Id);
            bw.Write(SubId);
            UInt16 val = 0x0001;
            bw.Write(val);

            return oStream.ToArray();
        }

        /// <summary>
        /// A failed write closes the connection, which clears the shared client and stream fields.
        /// </summary>
        bool SendResetCMD(byte[] oStream)
        {
            try
            {
                netStream.Write(oStream, 0, oStream.Length);//SendCMD   
            }
            catch { Close(); return false; }

            return true;
        }

        public override bool ReadParaFromDevice(ref byte[] oStream)
        {
            BinaryReader br = null;
            try
            {
                netStream.Write(oStream, 0, oStream.Length);//SendCMD   

                int timcount = 0;
                // Checks DataAvailable once per sleep. timcount reaches TIMEOUT only if no byte
                // arrived in the whole wait.
                while (timcount < TIMEOUT)
                {
                    if (!netStream.DataAvailable)
                    {
                        Thread.Sleep(1);
                        timcount++;
                        continue;
                    }
                    break;
                }

                if (timcount == TIMEOUT)
                    return false;


                br = new BinaryReader(netStream);

            }
            catch { Close(); return false; }

            // The reply header is eight 32-bit fields. The first six are skipped, and the last two
            // are the result and the payload length. These reads are outside the try, so a read
            // error here reaches the caller.
            br.ReadUInt32();        //magic no
            br.ReadUInt32();        // payload id
            br.ReadInt32();         //para
            br.ReadUInt32();        //para
            br.ReadUInt32();        //para
            Convert.ToInt32(br.ReadUInt32());  //total packet size
            int result = br.ReadInt32();
            int para = (int)br.ReadUInt32();

            // Cleared before the result is checked, so on any failure below the caller's array is
            // null.
            oStream = null;

            if (result == 0)//sucess
            {
                // For example, a length of 10 reads up to 10 payload bytes. ReadBytes can return
                // fewer if the stream ends early.
                if (para < 0 || para > BufSize)
                    return false;
                oStream = br.ReadBytes(Convert.ToInt32(para));
            }

            else
                return false;


            return true;
        }


        /// <summary>
        /// If Open failed before GetStream, netStream is null and the exception returns false,
        /// leaving client unclosed here.
        /// </summary>
        public override bool Close()
        {
            try
            {
                netStream.Close();
                client.Close();
                netStream = null;
                client = null;
            }
            catch { return false; }

            return true;
        }


    }
}
