/*
 * Opens UDP connections to wind energy devices by overriding the open methods of the base UDP
 * manager. Each open probes the device with a WindEnergyUDPChannel, reads its type ID and looks it
 * up in the base service's device manager. A known ID gets a device-specific channel built on the
 * probe's port, socket and online flag; an unknown ID keeps the probe. The online state is passed
 * to the base constructor rather than set here, and opening by numeric ID always throws.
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
  #region class Wind_UdpManager
  /// <summary>
  /// manage the connection of Parameter tool
  /// </summary>
  public partial class Wind_UdpManager : SB_UdpManager, IAIPComManager
  {
    #region definitions
    /// <summary>
    /// Hides the base constant; the constructors copy it into UDP_SERVER_PORT for every probe
    /// channel.
    /// </summary>
    new public const int DefaultPort = 11133;
    public const string DefaultIPString = "192.168.39.5";
    new public const string DefaultName = "UDP";
    #region error definitions
    /// <summary>
    /// NoDeviceFound covers Open failures whose exception has no error code of its own.
    /// </summary>
    private enum Errors
    {   
      NoDeviceFound = 0     
    }
    #endregion error definitions
    #endregion definitions

    #region UDP_manager_public_functions

    /// <summary>
    /// Chains to the bool constructor with false, so a manager built this way starts offline.
    /// </summary>
    public Wind_UdpManager()
      : this(false)
    {
      this.UDP_SERVER_PORT = DefaultPort;
    }

    /// <summary>
    /// Passes the online flag to the base constructor and sets only the port here.
    /// </summary>
    public Wind_UdpManager(bool online)
      : base(online)
    {
      this.UDP_SERVER_PORT = DefaultPort;
    }
    #endregion constructors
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
        // Each read parses the constant again and returns a new IPAddress.
        return System.Net.IPAddress.Parse(DefaultIPString);
      }

    }

    #endregion UDP_manager_public_properties

    #region UDP_manager_public_functions

    /// <summary>
    /// Open device 
    /// </summary>
    /// <seealso cref="Vendor.DriveServiceTool.Interfaces.ICom"/>
    /// 
    public override ICom Open()
    {
      // Connects to the fixed default address through Open(string), so the same online check and
      // error wrapping apply.
      return this.Open(DefaultIPString);
    }

    public override ICom Open(uint id)
    {
      // Opening by numeric ID is not supported; every call throws.
      throw new Exception("The method or operation is not implemented.");
    }
    
    public override ICom Open(string Ip)
    {
      try
      {
        m_baseService.MessageCollection.AddLog(String.Format("Waiting for connection to {0}", Ip), this);

        // Because this check is inside the try, being offline surfaces as AException with
        // NoDeviceFound.
        if (!Online)
          throw new Exception("Requested operation only online available");

        WindEnergyUDPChannel c = new WindEnergyUDPChannel(Ip, UDP_SERVER_PORT);


        c.Timeout = BasicTimeout;
        UInt32 deviceTypeID = c.GetDeviceTypeID();
        IDeviceTypeSignature entry = m_baseService.DeviceManager.Entry(deviceTypeID);
        if (entry != null)
        {

          // The port, socket and online flag must be taken from the connection before
          // CloseWithoutConnection, because the new channel reuses them.
          SB_UdpChannel.connection connection = c.Connection;
          c.CloseWithoutConnection();
          IIPCom ipDevice = m_baseService.DeviceManager.CreateIpChannelInstance(deviceTypeID, Ip, connection.Port, connection.sock, connection.online);
          ipDevice.Timeout = BasicTimeout;

          // Add registers the channel with this manager on either path.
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
        // A caught exception that carries an error code keeps it; any other becomes NoDeviceFound.
        // Both use classification 10 and wrap the original.
        if (ex is IException)
          throw new AException( (ExceptionClassification)(10), (ex as IException).Error, ex);
        throw new AException( (ExceptionClassification)(10), Errors.NoDeviceFound, ex);
      }
    }

    public override IIPCom PingOpen(string Ip)
    {
      // This runs outside the try, so the exception escapes without a failure log entry.
      if (!Online)
        throw new Exception("Requested operation only online available");

      try
      {
        // An aborted scan makes every later call fail here; the catch logs it as an open failure.
        if (scanAborted)
          throw new Exception("Scan aborted");
        
        m_baseService.MessageCollection.AddLog(String.Format("Try to open {0}", Ip), this);

        WindEnergyUDPChannel c = new WindEnergyUDPChannel(Ip, UDP_SERVER_PORT, true);

        c.Timeout = BasicTimeout;
        // The device must answer this ping before its type ID is requested.
        c.PingCommunication();
                
        UInt32 deviceTypeID = c.GetDeviceTypeID();
        IDeviceTypeSignature entry = m_baseService.DeviceManager.Entry(deviceTypeID);
        if (entry != null)
        {
          c.CloseWithoutConnection();
          // The created channel is cast with as, so a type without IAIPCom yields null here.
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
        // Logs the failed address against this manager and rethrows the exception without
        // wrapping.
        m_baseService.MessageCollection.AddLog(String.Format("Device {0} open failed", Ip), this);
        throw ex;
      }

    }


    #endregion UDP_manager_public_functions
    #region Public_manager_properties
    static private String name { get { return "Wind_UdpManager"; } }
    /// <summary>
    /// Returns the class name string from the private static name property.
    /// </summary>
    public override String Name
    {
      get
      {
        return Wind_UdpManager.name;
      }
    }

    #endregion Public_manager_properties
  }
  #endregion class Wind_UdpManager
}
