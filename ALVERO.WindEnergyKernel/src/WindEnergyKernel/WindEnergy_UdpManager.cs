/*
 * Opens UDP connections to wind energy devices by IP address and registers each opened channel
 * with this manager. Open and PingOpen both probe the device through a temporary
 * WindEnergyUDPChannel to read its device type ID. They then ask the base service's device manager
 * whether that ID has a signature. If it has, the probe is closed without dropping its connection,
 * and a device-specific channel is built from the probe's port, socket and online flag. Otherwise
 * the probe channel itself is kept. Both methods need the manager to be online, and Open rewraps
 * every failure as AException.
 */
using System;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Net.Sockets;
using System.Net;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
  #region definitions
  #endregion definitions
  #region class WindEnergy_UdpManager
  /// <summary>
  /// manage the connection of Parameter tool
  /// </summary>
  public partial class WindEnergy_UdpManager : SB_UdpManager, IAIPComManager
  {
    #region definitions
    /// <summary>
    /// Hides the base constant of the same name; both constructors copy it into UDP_SERVER_PORT,
    /// which every probe channel uses.
    /// </summary>
    new public const int DefaultPort = 11133;
    public const string DefaultIPString = "192.168.39.5";
    new public const string DefaultName = "UDP";
    #region error definitions
    /// <summary>
    /// NoDeviceFound is the code Open reports when the caught exception carries no error code of
    /// its own.
    /// </summary>
    private enum Errors
    {   
      NoDeviceFound = 0     
    }
    #endregion error definitions
    #endregion definitions

    #region UDP_manager_public_functions
    /// <summary>
    /// Creates an offline manager by chaining to the bool constructor with false.
    /// </summary>
    public WindEnergy_UdpManager()
      : this(false)
    {
      this.UDP_SERVER_PORT = DefaultPort;
    }

    /// <summary>
    /// Sets the port and then the requested online state; Open and PingOpen throw unless Online is
    /// true.
    /// </summary>
    public WindEnergy_UdpManager(bool online)
    {
      this.UDP_SERVER_PORT = DefaultPort;
      Online = false;
      this.Online = online;

    }
    #endregion UDP_manager_public_functions
    #region UDP_manager_public_properties

    override public String SupportedDeviceFamilyName
    {
      get
      {
        return "WindEnergy devices";
      }
    }

    override public System.Net.IPAddress DefaultIP
    {
      get
      {
        // Parses the constant on each read, so every caller gets a new IPAddress instance.
        return System.Net.IPAddress.Parse(DefaultIPString);
      }

    }

    #endregion UDP_manager_public_properties

    #region UDP_manager_public_functions

    /// <summary>
    /// Open device 
    /// </summary>
    /// <seealso cref="Vendor.DriveServiceTool.Interfaces.ICom"/>
    
    public ICom Open(string Ip)
    {
      try
      {
        m_baseService.MessageCollection.AddLog(String.Format("Waiting for connection to {0}", Ip), this);

        // This check sits inside the try, so its exception is caught below and rewrapped with
        // NoDeviceFound.
        if (!Online)
          throw new Exception("Requested operation only online available");

        WindEnergyUDPChannel c = new WindEnergyUDPChannel(Ip, UDP_SERVER_PORT);


        c.Timeout = BasicTimeout;
        // Reads the type ID over the probe channel within the timeout set just before.
        UInt32 deviceTypeID = c.GetDeviceTypeID();
        IDeviceTypeSignature entry = m_baseService.DeviceManager.Entry(deviceTypeID);
        if (entry != null)
        {

          // The connection is captured before CloseWithoutConnection so that its port, socket and
          // online flag can be handed to the new channel.
          SB_UdpChannel.connection connection = c.Connection;
          c.CloseWithoutConnection();
          IIPCom ipDevice = m_baseService.DeviceManager.CreateIpChannelInstance(deviceTypeID, Ip, connection.Port, connection.sock, connection.online);
          ipDevice.Timeout = BasicTimeout;

          // Whichever path is taken, the returned channel is registered with this manager through
          // Add before it is returned.
          Add(ipDevice);
          m_baseService.MessageCollection.AddLog(String.Format("External device '{0}' connected", ipDevice.DeviceInfo), ipDevice);
          return ipDevice;
        }
        else
        {
          Add(c);
          m_baseService.MessageCollection.AddLog(String.Format("Device {0} connected", c.DeviceInfo), c);
          return c;
        }
      }
      catch (Exception ex)
      {
        // An exception that already carries an error code keeps it; any other failure becomes
        // NoDeviceFound. In both cases the classification is 10 and the original exception is kept
        // as the inner one.
        if (ex is IException)
          throw new AException( (ExceptionClassification)(10), (ex as IException).Error, ex);
        throw new AException( (ExceptionClassification)(10), Errors.NoDeviceFound, ex);
      }
    }

    public override IIPCom PingOpen(string Ip)
    {
      // Unlike Open, this check sits before the try, so it throws without the failure log entry.
      if (!Online)
        throw new Exception("Requested operation only online available");

      try
      {
        // Once a scan is aborted, every further call fails here and is logged as an open failure.
        if (scanAborted)
          throw new Exception("Scan aborted");
        
        m_baseService.MessageCollection.AddLog(String.Format("Try to open {0}", Ip), this);

        // The probe is created with the extra true argument and must pass PingCommunication before
        // its type ID is read.
        WindEnergyUDPChannel c = new WindEnergyUDPChannel(Ip, UDP_SERVER_PORT, true);

        c.Timeout = BasicTimeout;
        c.PingCommunication();
                
        UInt32 deviceTypeID = c.GetDeviceTypeID();
        IDeviceTypeSignature entry = m_baseService.DeviceManager.Entry(deviceTypeID);
        if (entry != null)
        {
          c.CloseWithoutConnection();
          // Connection is read from the probe after CloseWithoutConnection. The result is cast
          // with as, so a channel type that lacks IAIPCom leaves aIPDevice null.
          IAIPCom aIPDevice = m_baseService.DeviceManager.CreateIpChannelInstance(deviceTypeID, Ip, c.Connection.Port, c.Connection.sock, c.Connection.online) as IAIPCom;
          
          aIPDevice.Timeout = BasicTimeout;
          
          
          Add(aIPDevice);
          m_baseService.MessageCollection.AddLog(String.Format("External device '{0}' connected", (aIPDevice as ICom).DeviceInfo), aIPDevice);
          return aIPDevice;
        }
        else
        {
          Add(c);
          m_baseService.MessageCollection.AddLog(String.Format("Device {0} opened", (c as ACom).DeviceInfo), c);
          return c;
        }
      }
      catch (Exception ex)
      {
        // Every failure inside the try is logged against this manager and rethrown without
        // wrapping.
        m_baseService.MessageCollection.AddLog(String.Format("Device {0} open failed", Ip), this);
        throw ex;
      }
    }
    #endregion UDP_manager_public_functions
    #region Public_manager_properties
    static private String name { get { return "WindEnergy_UdpManager"; } }
    /// <summary>
    /// Returns the class name string held in the private static name property.
    /// </summary>
    public override String Name
    {
      get
      {
        return WindEnergy_UdpManager.name;
      }
    }
    #endregion Public_manager_properties
  }
  #endregion class WindEnergy_UdpManager
}
