/*
 * Manages UDP connections to networked drives. Open and PingOpen build an SB_UdpChannel to an IP
 * and the configured port, then read the device type ID through it. If the device manager knows
 * that type, the channel's connection is handed to a new device instance, which is registered with
 * Add and returned; an unknown type closes the channel and throws. Both methods require Online;
 * Open turns failures into Com-classified AExceptions, while PingOpen checks scanAborted first and
 * logs failures before rethrowing.
 */
using System.Net;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.OEM_Resources;
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.belsabex
{
    public class SB_UdpManager : AIPComManager, IAUDPComManager
    {
        #region Properties

        public const int const_UDP_SERVER_PORT = 2319;
        /// <summary>
        /// Backing field for UDP_SERVER_PORT. The constructor sets it from const_UDP_SERVER_PORT,
        /// and every later Open or PingOpen call uses its current value.
        /// </summary>
        int upd_SERVER_PORT;

        public override System.Net.IPAddress DefaultIP
        {
            get { return IPAddress.Parse("192.168.39.5"); }
        }

        // Port für Etherent-Verbindung
        public int UDP_SERVER_PORT
        {
            get
            {
                return upd_SERVER_PORT;
            }
            set
            {
                upd_SERVER_PORT = value;
            }
        }

        public override string SupportedDeviceFamilyName
        {
            get { return OEM.ServoOneGeneralFamilyName; }
        }

        #endregion Properties

        #region Constructors

        public SB_UdpManager()
            : this(false)
        {

        }

        /// <summary>
        /// The base receives DefaultName, the port starts at the constant, and the online argument
        /// is applied last through base.Online.
        /// </summary>
        public SB_UdpManager(bool online)
            : base(DefaultName)
        {
            upd_SERVER_PORT = const_UDP_SERVER_PORT;

            Online = false;
            base.Online = online;
        }

        #endregion Constructors

        #region AIComManager

        public const string DefaultName = "UDP";

        #endregion AIComManager

        /// <summary>
        /// Only NoDeviceFound exists; Open uses it for any failure that is not already an
        /// IException.
        /// </summary>
        private enum Errors : int
        {
            NoDeviceFound = 0,
        };

        #region IComManager

        public override ICom Open()
        {
            // Goes through the string overload, so the online check, logging and error wrapping
            // apply to DefaultIP as well.
            return Open(DefaultIP.ToString());
        }

        public override ICom Open(uint id)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override ICom Open(string Ip)
        {
            try
            {
                BService.Instance.MessageCollection.AddLog(String.Format("Waiting for connection to {0}", Ip), this);

                if (!Online)
                    throw new Exception("Requested operation only online available");

                SB_UdpChannel chnl = new SB_UdpChannel(Ip, UDP_SERVER_PORT);

                uint deviceTypeID = 0;
                // If reading the type ID fails, the channel is closed before the exception
                // propagates, so no socket is left open.
                try
                {
                    deviceTypeID = chnl.GetDeviceTypeID(1u);
                }
                catch (Exception)
                {
                    chnl.Close();
                    throw;
                }

                // Entry returning null means the type ID is not registered, which leads to the
                // unknown-device branch.
                if (BService.Instance.DeviceManager.Entry(deviceTypeID) != null)
                {
                    // The connection is read before CloseWithoutConnection so its port, socket and
                    // online flag can be passed to the new device instance, which then owns that
                    // socket.
                    var conn = chnl.Connection;
                    chnl.CloseWithoutConnection();
                    var entity = BService.Instance.DeviceManager.CreateIpChannelInstance(deviceTypeID, Ip, conn.Port, conn.sock, conn.online);
                    Add(entity);
                    BService.Instance.MessageCollection.AddLog(String.Format("External device '{0}' connected", entity.DeviceInfo), entity);
                    return entity;
                }
                else
                {
                    string unknownMessage;
                    // Reading chnl.DeviceInfo may itself throw; the fallback message then reports
                    // only the type ID and IP.
                    try
                    {
                        unknownMessage = String.Format("Unknown device ({0}, {1}) found on IP {2}", chnl.DeviceInfo, deviceTypeID, Ip);
                    }
                    catch
                    {
                        unknownMessage = String.Format("Unknown device ({0}) found on IP {1}", deviceTypeID, Ip);
                    }
                    chnl.Close();
                    throw new Exception(unknownMessage);
                }
            }
            catch (Exception e)
            {
                // An IException keeps its Error and AdditionalInfo but is reclassified as Com, and
                // one already classified as Com is rethrown unchanged. Anything else, such as the
                // plain unknown-device exception, becomes NoDeviceFound with the original as its
                // inner exception.
                if (e is IException)
                {
                    if ((e as IException).ErrorType != ExceptionClassification.Com)
                        throw new AException(ExceptionClassification.Com, (e as IException).Error, (e as IException).AdditionalInfo, e);
                    else
                        throw;
                }

                throw new AException(ExceptionClassification.Com, Errors.NoDeviceFound, e);
            }
        }

        public override IIPCom PingOpen(string Ip)
        {
            // This check sits outside the try, so an offline call is not logged as an open
            // failure.
            if (!Online)
                throw new Exception("Requested operation only online available");

            try
            {
                // Checked on each call, so a scan over many addresses stops at the next address
                // once scanAborted is set.
                if (scanAborted)
                    throw new Exception("Scan aborted");

                BService.Instance.MessageCollection.AddLog(String.Format("Try to open {0}", Ip), this);

                SB_UdpChannel chnl = new SB_UdpChannel(Ip, UDP_SERVER_PORT, true);
                uint deviceTypeID = 0;
                try
                {
                    // The ping must succeed before the type ID is read; any failure in either step
                    // closes the channel.
                    chnl.PingCommunication();
                    deviceTypeID = chnl.GetDeviceTypeID(1u);
                }
                catch
                {
                    chnl.Close();
                    throw;
                }

                if (BService.Instance.DeviceManager.Entry(deviceTypeID) != null)
                {
                    var conn = chnl.Connection;
                    chnl.CloseWithoutConnection();
                    IAUDPCom entity = BService.Instance.DeviceManager.CreateIpChannelInstance(deviceTypeID, Ip, conn.Port, conn.sock, conn.online) as IAUDPCom;
                    Add(entity);
                    BService.Instance.MessageCollection.AddLog(String.Format("External device '{0}' connected", entity.DeviceInfo), entity);
                    return entity;
                }
                else
                {
                    string unknownMessage;
                    try
                    {
                        unknownMessage = String.Format("Unknown device ({0}, {1}) found on IP {2}", chnl.DeviceInfo, deviceTypeID, Ip);
                    }
                    catch
                    {
                        unknownMessage = String.Format("Unknown device ({0}) found on IP {1}", deviceTypeID, Ip);
                    }
                    chnl.Close();
                    throw new Exception(unknownMessage);
                }
            }
            catch (Exception e)
            {
                // Every failure after the online check is logged with its IP, including an aborted
                // scan, and is then rethrown unchanged.
                BService.Instance.MessageCollection.AddLog(String.Format("Device {0} open failed -> {1}", Ip, e.Message), this);
                throw;
            }
        }

        static Image icon
        {
            get
            {
                // A new ResourceManager is created on each access, and the result is null if
                // "UdpManager" is missing or is not an Image.
                System.Reflection.Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Vendor.DriveServiceTool.belsabex.Resource1", thisExe);
                object o = rm.GetObject("UdpManager");
                return  o as Image;
            }
        }

        static string name { get { return "SB_UdpManager"; } }

        /// <summary>
        /// Keeps the image out of XML serialization of the manager.
        /// </summary>
        [XmlIgnore]
        public override System.Drawing.Image Icon { get { return icon; } }
        public override string Name { get { return name; } }

        #endregion IComManager
    }
}
