/*
 * Holds shared constants in LC_DEF and static device helpers in LC_DEVICE. The Type setting picks
 * the path: "ETH" uses UDP and the network adapters, and any other value goes the USB serial way.
 * IsDeviceBootmodeRunning waits for one frame from the device, decodes it with LC_BOOTPPACKET and
 * reports the device's IP and MAC. GetDeviceInfo opens a firmware connection to that device and
 * reads its id and name parameters. ScanAdapter lists candidate adapters and falls back to a WMI
 * query if enumeration throws. Progress is reported through numbered LC_Msg status messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;

using Vendor.DriveServiceTool.SO8HexLoader.USB;
using Vendor.DriveServiceTool.SO8HexLoader.ETH;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// The private constructor means LC_DEF is used only through its constants.
    /// </summary>
    public class LC_DEF
    {
        #region public Member
        /// <summary>
        /// Used as the UDP port for both the local bind and the any-address receive endpoint in
        /// IsDeviceBootmodeRunning.
        /// </summary>
        public const short LOADERS = 1315;
        public const short LOADERC = 1316;
        public const string FG_A_ADAPTER = "Adapter";
        public const string FG_A_STATUS = "Status";
        public const string FG_A_CHOICE = "Activ";
        public const string FG_D_IP = "IP";
        public const string FG_D_MAC = "MAC";
        public const string TBL_MSG = "tbl_Msg";
        public const string C_TBL_MSG_ID = "ID";
        public const string C_TBL_MSG_TEXT = "Text";
        public const string C_TBL_MSG_CAPTION = "Caption";
        public const string C_TBL_MSG_TYP = "Typ";
        public const string C_TBL_MSG_BUTTON = "Button";
        public const string TBL_STATEMSG = "tbl_StateMsg";
        public const string C_TBL_STATEMSG_ID = "ID";
        public const string C_TBL_STATEMSG_TEXT = "Text";
        public const string C_TBL_STATEMSG_TYPE = "Type";
        public const string C_TBL_STATEMSG_BUSY = "ShowBusy";
        public const int LEN_APPHEADER = 20;
        #endregion

        private LC_DEF()
        {
        }
    }

    internal class LC_DEVICE
    {
        #region definitions

        /// <summary>
        /// One IP address paired with its adapter's MAC text, as collected from WMI.
        /// </summary>
        private class INTERFACE_INFO
        {
            public string IP;
            public string MAC;
        }

        #endregion
        #region Parameter-Id
        /// <summary>
        /// Parameter numbers passed to GetParaValByteStream; GetDeviceInfo reads DeviceId and
        /// DeviceName.
        /// </summary>
        public const uint PN_DV_DeviceId = 1;
        public const uint PN_DV_DeviceName = 2;
        public const uint PN_DV_DeviceAliasName = 3;
        public const uint PN_DV_SwVersion = 4;
        public const uint PN_DV_NameOfPowerStage = 5;
        public const uint PN_DV_SwVersionId = 6;
        public const uint PN_DV_SwModulVersion = 7;
        #endregion

        #region private member

        #endregion

        #region Provate Methods
        private LC_DEVICE()
        {
        }

        /// <summary>
        /// Returns null on the ETH path when no frame arrives, the socket fails or the settings do
        /// not parse. On the USB path it returns an object even on failure: the defaults stay if
        /// the port does not open, and the IP and MAC become empty strings if the read is too short
        /// or throws.
        /// </summary>
        public static LC_DEVICE_INFO IsDeviceBootmodeRunning(string adapter)
        {
            LC_DEVICE_INFO oDeviceInfo = null;

            Socket mySocket = null;

            try
            {
                // Five packet lengths (1500 bytes), so a datagram longer than one frame still
                // fits; only the first 288 bytes are decoded.
                byte[] ReceiveBuffer = new byte[LC_BOOTPPACKET.BOOTP_LEN * 5];

                if (Properties.Settings.Default.Type == "ETH")
                {
                    

                    // Application.DoEvents calls in this method let the UI process pending
                    // messages around the blocking steps.
                    LC_Msg.WriteStatusMsg(1009, LC_Msg.MSG_TYPE.INFO);

                    EndPoint receiveEndPoint = new IPEndPoint(IPAddress.Any, LC_DEF.LOADERS);
                    // The MyIP setting is parsed here; invalid text throws and ends in the outer
                    // catch, which returns null.
                    IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.MyIP), LC_DEF.LOADERS);

                    mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    // After 1000 ms without a datagram, ReceiveFrom throws a SocketException,
                    // which leads to status 1012 and null.
                    mySocket.ReceiveTimeout = 1000;

                    // ReuseAddress must be set before Bind to have any effect, and it lets the
                    // port be bound while another socket holds it.
                    if ((int)mySocket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress) != 1)
                        mySocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);

                    System.Windows.Forms.Application.DoEvents();

                    mySocket.Bind(localEndPoint); 

                    // Only one datagram is read, and it is accepted from any sender;
                    // receiveEndPoint is overwritten with that sender's address.
                    int recv = mySocket.ReceiveFrom(ReceiveBuffer, ref receiveEndPoint);

                    System.Windows.Forms.Application.DoEvents();

                    if (recv == 0)
                    {
                        LC_Msg.WriteStatusMsg(1010, LC_Msg.MSG_TYPE.INFO); //no device found
                        mySocket.Close();
                        return null;
                    }

                    LC_BOOTPPACKET BOOTPPacket = new LC_BOOTPPACKET();
                    // The received bytes are decoded with the same offsets the packet class uses;
                    // the unused part of the buffer is zero.
                    BOOTPPacket.SetBOOTPPacket(ReceiveBuffer);

                    System.Windows.Forms.Application.DoEvents();

                    oDeviceInfo = new LC_DEVICE_INFO();
                    // The ClientIP bytes are printed from the last to the first. Host-order bytes
                    // b0 b1 b2 b3 become "b3.b2.b1.b0", which on a little-endian host restores the
                    // order they had on the wire.
                    byte[] baddr = BitConverter.GetBytes(BOOTPPacket.ClientIP);
                    string ip = "";
                    for (int i = baddr.Length - 1; i >= 0; i--)
                    {
                        ip += baddr[i].ToString();
                        if (i > 0) ip += ".";
                    }
                    oDeviceInfo.DeviceIP = ip;

                    // Only the first six product MAC bytes are used, printed in reverse order as
                    // two-digit uppercase hex joined by colons.
                    oDeviceInfo.DeviceMAC = BOOTPPacket.ObjLCPRODUCTDATA.MAC[5].ToString("X2") + ":" +
                                                  BOOTPPacket.ObjLCPRODUCTDATA.MAC[4].ToString("X2") + ":" +
                                                  BOOTPPacket.ObjLCPRODUCTDATA.MAC[3].ToString("X2") + ":" +
                                                  BOOTPPacket.ObjLCPRODUCTDATA.MAC[2].ToString("X2") + ":" +
                                                  BOOTPPacket.ObjLCPRODUCTDATA.MAC[1].ToString("X2") + ":" +
                                                  BOOTPPacket.ObjLCPRODUCTDATA.MAC[0].ToString("X2");

                    LC_Msg.WriteStatusMsg(1011, LC_Msg.MSG_TYPE.INFO); //found device

                    if (mySocket != null)
                        mySocket.Close();
                }
                else //USB
                {
                    LC_Msg.WriteStatusMsg(1013, LC_Msg.MSG_TYPE.INFO);

                    oDeviceInfo = new LC_DEVICE_INFO();

                    LC_USBComm oCOMM = new LC_USBComm();
                    ArrayList oOptions = new ArrayList();
                    oOptions.Add(adapter);
                    // The adapter argument is handed to the USB connection as the only settings
                    // entry.
                    oCOMM.Settings(oOptions);

                    System.Windows.Forms.Application.DoEvents();

                    if (oCOMM.Open())
                    {
                        // The cast gives null if GetComm returns something other than a
                        // SerialPort; the ReadTimeout access below then throws inside the inner
                        // try.
                        SerialPort oPort = (oCOMM.GetComm() as SerialPort);


                        try
                        {

                            // Waits two seconds after opening before the first read.
                            Thread.Sleep(2000);

                            byte[] BOOTPPACKET = new byte[LC_BOOTPPACKET.BOOTP_LEN];

                            oPort.ReadTimeout = 1000;

                            System.Windows.Forms.Application.DoEvents();

                            // Read returns as soon as any bytes are available, up to 300. If none
                            // arrive within 1000 ms it throws TimeoutException, which is caught
                            // below.
                            int Anz = oPort.Read(BOOTPPACKET, 0, BOOTPPACKET.Length);

                            // More than 100 bytes counts as a frame. A short first read gets one
                            // more read after 200 ms, whose count is not checked, so any bytes
                            // still missing stay zero when decoded.
                            if (Anz > 100)
                            {
                                if (Anz < LC_BOOTPPACKET.BOOTP_LEN)
                                {
                                    Thread.Sleep(200);
                                    oPort.Read(BOOTPPACKET, Anz, LC_BOOTPPACKET.BOOTP_LEN - Anz);
                                }

                                LC_BOOTPPACKET BOOTPPacket = new LC_BOOTPPACKET();
                                BOOTPPacket.SetBOOTPPacket(BOOTPPACKET);

                                byte[] baddr = BitConverter.GetBytes(BOOTPPacket.ClientIP);
                                string ip = "";
                                for (int i = baddr.Length - 1; i >= 0; i--)
                                {
                                    ip += baddr[i].ToString();
                                    if (i > 0) ip += ".";
                                }

                                oDeviceInfo.DeviceIP = ip;

                                oDeviceInfo.DeviceMAC = BOOTPPacket.ObjLCPRODUCTDATA.MAC[5].ToString("X2") + ":" +
                                                              BOOTPPacket.ObjLCPRODUCTDATA.MAC[4].ToString("X2") + ":" +
                                                              BOOTPPacket.ObjLCPRODUCTDATA.MAC[3].ToString("X2") + ":" +
                                                              BOOTPPacket.ObjLCPRODUCTDATA.MAC[2].ToString("X2") + ":" +
                                                              BOOTPPacket.ObjLCPRODUCTDATA.MAC[1].ToString("X2") + ":" +
                                                              BOOTPPacket.ObjLCPRODUCTDATA.MAC[0].ToString("X2");


                                System.Windows.Forms.Application.DoEvents();

                                byte[] _buffer = new byte[LC_BOOTPPACKET.BOOTP_LEN];
                                // After decoding, 300 zero bytes are sent back to the device
                                // before the port is closed.
                                oCOMM.Send(_buffer, LC_BOOTPPACKET.BOOTP_LEN);

                                oCOMM.Close();
                                LC_Msg.WriteStatusMsg(1011, LC_Msg.MSG_TYPE.INFO);
                                return oDeviceInfo;
                            }
                            else
                            {
                                // Both this branch and the catch below fall through and blank IP
                                // and MAC, so the caller gets empty strings and not null.
                                oCOMM.Close();
                            }

                        }
                        catch
                        {
                            LC_Msg.WriteStatusMsg(1012, LC_Msg.MSG_TYPE.INFO);

                            oCOMM.Close();


                        }
                        oDeviceInfo.DeviceIP = "";
                        oDeviceInfo.DeviceMAC = "";
                    }
                    }
            }
            catch
            {
                // On the ETH path this is where a receive timeout lands. The socket is closed if
                // it was created, and null signals that no device was found.
                LC_Msg.WriteStatusMsg(1012, LC_Msg.MSG_TYPE.INFO);
                //no device found (Timeout)
                if (mySocket != null)
                    mySocket.Close();
                return null;
            }

            return oDeviceInfo;

        }


        /// <summary>
        /// The ETH and USB branches do the same steps and differ only in the connection class and
        /// in whether DeviceIP or ComPort is opened. Fields that cannot be read keep the
        /// LC_DEV_INFO defaults, and an exception shows a message box but still returns the object.
        /// </summary>
        public static LC_DEV_INFO GetDeviceInfo(string DeviceIP, string ComPort)
        {
            LC_DEV_INFO oDEV = new LC_DEV_INFO();
            LC_FWCOMM oFWCOMM = null;
            try
            {

                if (Properties.Settings.Default.Type == "ETH")
                {
                    oFWCOMM = new LC_ETHFWCOMM();

                    if (oFWCOMM.Open(DeviceIP))
                    {
                        // Builds a request for the parameter, then lets ReadParaFromDevice work on
                        // the same variable by reference; the result is read from Val only when it
                        // returns true.
                        byte[] Val = oFWCOMM.GetParaValByteStream(LC_DEVICE.PN_DV_DeviceId, 0);
                        if (oFWCOMM.ReadParaFromDevice(ref Val))
                        {
                            // The first four returned bytes are taken as the id in host byte
                            // order.
                            oDEV.DeviceId = BitConverter.ToUInt32(Val, 0);
                        }

                        Val = oFWCOMM.GetParaValByteStream(LC_DEVICE.PN_DV_DeviceName, 0);

                        if (oFWCOMM.ReadParaFromDevice(ref Val))
                        {
                            //DeviceName 
                            int i = 0;
                            // The name ends at the first zero byte, or uses the whole array if
                            // there is none, and is decoded as ASCII.
                            for (i = 0; i < Val.Length; i++)
                            {
                                if (Val[i] == 0x00)
                                    break;
                            }
                            oDEV.Name = System.Text.Encoding.ASCII.GetString(Val, 0, i);
                        }

                    }

                }
                else
                {
                    oFWCOMM = new LC_USBFWCOMM();
                    if (oFWCOMM.Open(ComPort))
                    {
                        byte[] Val = oFWCOMM.GetParaValByteStream(LC_DEVICE.PN_DV_DeviceId, 0);
                        if (oFWCOMM.ReadParaFromDevice(ref Val))
                        {
                            oDEV.DeviceId = BitConverter.ToUInt32(Val, 0);
                        }

                        Val = oFWCOMM.GetParaValByteStream(LC_DEVICE.PN_DV_DeviceName, 0);

                        if (oFWCOMM.ReadParaFromDevice(ref Val))
                        {
                            //DeviceName 
                            int i = 0;
                            for (i = 0; i < Val.Length; i++)
                            {
                                if (Val[i] == 0x00)
                                    break;
                            }
                            oDEV.Name = System.Text.Encoding.ASCII.GetString(Val, 0, i);
                        }

                    }
                }

                return oDEV;
            }
            catch (Exception e)
            {
                // Message 5000 is shown with the exception text appended.
                MessageBox.Show(LC_Msg.GetStatusMessage(5000) + e.Message, LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after both the return inside try and the catch, so an opened connection is
                // always closed.
                if (oFWCOMM != null)
                    oFWCOMM.Close();
            }

            return oDEV;
        }



        /// <summary>
        /// Queries WMI for adapters with IP enabled and returns one entry per listed IP address, so
        /// an adapter with several addresses, IPv4 or IPv6, produces several entries with the same
        /// MAC. Adapters without MAC text are left out.
        /// </summary>
        private static INTERFACE_INFO[] GetWMIIPAdresses()
        {
            ManagementScope oMs = new ManagementScope();
            ObjectQuery oQuery = new ObjectQuery("select * from Win32_NetworkAdapterConfiguration where IPEnabled = True");
            ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
            ManagementObjectCollection oReturnCollection = oSearcher.Get();

            List<INTERFACE_INFO> oList = new List<INTERFACE_INFO>();

            foreach (ManagementObject oReturn in oReturnCollection)
            {
                if (oReturn != null)
                {
                    // Get IPAddresses                   
                    foreach (string sIPAddress in oReturn.GetPropertyValue("IPAddress") as Array)
                    {
                        INTERFACE_INFO oNetInfo = new INTERFACE_INFO();

                        // Get MACAddress
                        string sMACAddress = oReturn.GetPropertyValue("MACAddress") as string;
                        if (sMACAddress != null)
                        {
                            oNetInfo.MAC = sMACAddress;
                            oNetInfo.IP = sIPAddress;

                            oList.Add(oNetInfo);
                        }
                    }
                }
            }

            return oList.ToArray();
        }

        #endregion
        #region public Methods

        /// <summary>
        /// On ETH it returns Ethernet-type adapters in enumeration order, or null if the
        /// enumeration yields none. On USB it returns one entry when the device reports connected,
        /// and null otherwise. Any exception in either branch switches to the WMI list, even in USB
        /// mode.
        /// </summary>
        public static LC_INTERFACE_INFO[] ScanAdapter(LC_USBStatus oUSBStatus)
        {
            LC_INTERFACE_INFO[] oAdapter = null;

            try
            {
                if (Properties.Settings.Default.Type == "ETH")
                {

                    LC_Msg.WriteStatusMsg(1014, LC_Msg.MSG_TYPE.INFO);

                    NetworkInterface[] oUserInterfaces = NetworkInterface.GetAllNetworkInterfaces();

                    if (oUserInterfaces != null)
                    {

                        System.Collections.ArrayList oList = new System.Collections.ArrayList();
                        LC_Msg.WriteStatusMsg(1015, LC_Msg.MSG_TYPE.INFO, oUserInterfaces.Length.ToString());

                        for (int i = 0; i < oUserInterfaces.Length; i++)
                        {
                            LC_Msg.WriteStatusMsg(1016, LC_Msg.MSG_TYPE.INFO, Enum.GetName(typeof(NetworkInterfaceType), oUserInterfaces[i].NetworkInterfaceType));
                            LC_Msg.WriteStatusMsg(1017, LC_Msg.MSG_TYPE.INFO, oUserInterfaces[i].Description);
                            LC_Msg.WriteStatusMsg(1018, LC_Msg.MSG_TYPE.INFO, oUserInterfaces[i].Id);
                            LC_Msg.WriteStatusMsg(1019, LC_Msg.MSG_TYPE.INFO, oUserInterfaces[i].Name);
                            LC_Msg.WriteStatusMsg(1020, LC_Msg.MSG_TYPE.INFO, Enum.GetName(typeof(OperationalStatus), oUserInterfaces[i].OperationalStatus));
                            LC_Msg.WriteStatusMsg(1021, LC_Msg.MSG_TYPE.INFO, oUserInterfaces[i].Speed.ToString());

                            // Only Ethernet-type interfaces become entries; every interface is
                            // still logged.
                            if (oUserInterfaces[i].NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                            {
                                LC_Msg.WriteStatusMsg(1022, LC_Msg.MSG_TYPE.INFO, oUserInterfaces[i].Name);

                                LC_INTERFACE_INFO oAdapterInfo = new LC_INTERFACE_INFO();

                                IPInterfaceProperties oProp = oUserInterfaces[i].GetIPProperties();

                                // Each address list is logged in its own try, so a failure in one
                                // property is reported and the remaining lists are still logged.
                                try
                                {
                                    LC_Msg.WriteStatusMsg(1023, LC_Msg.MSG_TYPE.INFO, oProp.UnicastAddresses.Count.ToString());
                                    for (int j = 0; j < oProp.UnicastAddresses.Count; j++)
                                    {
                                        LC_Msg.WriteStatusMsg(1024, LC_Msg.MSG_TYPE.INFO, "(" + j.ToString() + ") " + oProp.UnicastAddresses[j].Address.ToString());
                                    }
                                }
                                catch (Exception e1)
                                {
                                    LC_Msg.WriteStatusMsg(1025, LC_Msg.MSG_TYPE.ERR, e1.Message);
                                }

                                try
                                {
                                    LC_Msg.WriteStatusMsg(1026, LC_Msg.MSG_TYPE.INFO, oProp.DhcpServerAddresses.Count.ToString());
                                    for (int j = 0; j < oProp.DhcpServerAddresses.Count; j++)
                                    {
                                        LC_Msg.WriteStatusMsg(1027, LC_Msg.MSG_TYPE.INFO, "(" + j.ToString() + "): " + oProp.DhcpServerAddresses[j].Address.ToString());
                                    }
                                }
                                catch (Exception e1)
                                {
                                    LC_Msg.WriteStatusMsg(1028, LC_Msg.MSG_TYPE.ERR, e1.Message);
                                }

                                try
                                {
                                    LC_Msg.WriteStatusMsg(1029, LC_Msg.MSG_TYPE.INFO, oProp.DnsAddresses.Count.ToString());
                                    for (int j = 0; j < oProp.DnsAddresses.Count; j++)
                                    {
                                        LC_Msg.WriteStatusMsg(1030, LC_Msg.MSG_TYPE.INFO, "(" + j.ToString() + "): " + oProp.DnsAddresses[j].Address.ToString());
                                    }
                                }
                                catch (Exception e1)
                                {
                                    LC_Msg.WriteStatusMsg(1031, LC_Msg.MSG_TYPE.ERR, e1.Message);
                                }

                                try
                                {
                                    LC_Msg.WriteStatusMsg(1032, LC_Msg.MSG_TYPE.INFO, oProp.GatewayAddresses.Count.ToString());
                                    for (int j = 0; j < oProp.GatewayAddresses.Count; j++)
                                    {
                                        LC_Msg.WriteStatusMsg(1033, LC_Msg.MSG_TYPE.INFO, "(" + j.ToString() + "): " + oProp.GatewayAddresses[j].Address.ToString());
                                    }
                                }
                                catch (Exception e1)
                                {
                                    LC_Msg.WriteStatusMsg(1034, LC_Msg.MSG_TYPE.ERR, e1.Message);
                                }

                                try
                                {
                                    LC_Msg.WriteStatusMsg(1035, LC_Msg.MSG_TYPE.INFO, oProp.WinsServersAddresses.Count.ToString());
                                    for (int j = 0; j < oProp.WinsServersAddresses.Count; j++)
                                    {
                                        LC_Msg.WriteStatusMsg(1036, LC_Msg.MSG_TYPE.INFO, "(" + j.ToString() + "): " + oProp.WinsServersAddresses[j].Address.ToString());
                                    }
                                }
                                catch (Exception e1)
                                {
                                    LC_Msg.WriteStatusMsg(1037, LC_Msg.MSG_TYPE.ERR, e1.Message);
                                }


                                if (oProp.UnicastAddresses.Count > 0)
                                {
                                    //get first ipv4 address
                                    for (int j = 0; j < oProp.UnicastAddresses.Count; j++)
                                    {
                                        if (oProp.UnicastAddresses[j].Address.GetAddressBytes().Length == 4)
                                        {
                                            oAdapterInfo.InterfaceAdress = oProp.UnicastAddresses[j].Address.ToString();
                                            break;
                                        }
                                    }
                                }

                                oAdapterInfo.InterfaceStatus = oUserInterfaces[i].OperationalStatus;
                                oAdapterInfo.InterfaceName = oUserInterfaces[i].Name;

                                oList.Add(oAdapterInfo);
                            }
                            else
                            {
                                LC_Msg.WriteStatusMsg(1038, LC_Msg.MSG_TYPE.INFO, "(" + oUserInterfaces[i].Name + ")");
                            }

                        }

                        // Copies the ArrayList into a typed array; it is empty if no Ethernet
                        // interface was found.
                        oAdapter = new LC_INTERFACE_INFO[oList.Count];
                        for (int i = 0; i < oList.Count; i++)
                        {
                            oAdapter[i] = ((LC_INTERFACE_INFO)oList[i]);
                        }
                    }
                    else
                    {
                        LC_Msg.WriteStatusMsg(1039, LC_Msg.MSG_TYPE.INFO);

                    }
                }
                else//USB
                {
                    LC_USBInfo oInfo = null;

                    // A null status object leaves the result null without any message.
                    if (oUSBStatus != null)
                    {
                        LC_Msg.WriteStatusMsg(1040, LC_Msg.MSG_TYPE.INFO);
                        oInfo = oUSBStatus.GetDeviceInfo(false);
                        if (oInfo.ConnI == LC_USBStatus.DeviceInfo.CONNECTED)
                        {
                            oAdapter = new LC_INTERFACE_INFO[1];
                            oAdapter[0] = new LC_INTERFACE_INFO();
                            // The USB device name fills both name and address, and the status is
                            // set to Up.
                            oAdapter[0].InterfaceAdress = oInfo.Name;
                            oAdapter[0].InterfaceName = oInfo.Name;
                            oAdapter[0].InterfaceStatus = OperationalStatus.Up;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // In the fallback, each WMI IP becomes an entry with the MAC text as its name and
                // status Up, whatever the adapter's real state.
                LC_Msg.WriteStatusMsg(1041, LC_Msg.MSG_TYPE.ERR, e.Message);

                //Try to get network adapters with WMI

                INTERFACE_INFO[] INTERFACEINFO = LC_DEVICE.GetWMIIPAdresses();

                oAdapter = new LC_INTERFACE_INFO[INTERFACEINFO.Length];
                for (int i = 0; i < INTERFACEINFO.Length; i++)
                {
                    oAdapter[i] = new LC_INTERFACE_INFO();
                    oAdapter[i].InterfaceAdress = INTERFACEINFO[i].IP;
                    oAdapter[i].InterfaceName = INTERFACEINFO[i].MAC;
                    oAdapter[i].InterfaceStatus = OperationalStatus.Up;
                }
            }

            // May be null, empty or filled; callers have to handle all three.
            return oAdapter;
        }

        #endregion
    }
}
