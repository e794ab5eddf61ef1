/*
 * Holds the description of one device type: its ID, full type name, description, the assembly that
 * contains it, and the connections it can use. These are exposed read-only through
 * IDeviceTypeSignature. Values are set only in the constructors. The older constructor wraps a
 * single pair of com and manager type names into a one-element connection array.
 */
using System.Reflection;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
  public class ADeviceTypeSignature:IDeviceTypeSignature
  {
    #region declarations

    Assembly assembly;
    uint deviceTypeID;
    string fullTypeName;
    string description;
    IConnection[] connections;

    #endregion

    #region constructors

    /// <summary>
    /// Constructor for backward compatibility
    /// </summary>
    public ADeviceTypeSignature(uint deviceTypeID, string fullTypeName, string description, string comFullTypeName, string comManagerFullTypeName, Assembly ass)
    {
      this.deviceTypeID=deviceTypeID;
      this.fullTypeName=fullTypeName;
      this.description=description;
      connections=new IConnection[1];
      // The com and manager type names become the only connection entry.
      connections[0]=new AConnection(comFullTypeName,comManagerFullTypeName);
      assembly=ass;
    }

    /// <summary>
    /// Constructor with connections array
    /// </summary>
    public ADeviceTypeSignature(uint deviceTypeID, string fullTypeName, string description,IConnection[] connections, Assembly ass)
    {
      this.deviceTypeID=deviceTypeID;
      this.fullTypeName=fullTypeName;
      this.description=description;
      // The array reference is stored as given, so later changes to its elements by the caller
      // show through Connections.
      this.connections=connections;
      assembly=ass;
    }


    #endregion

    #region IDeviceTypeSignature implementation

    public Assembly Assembly
    {
      get{return assembly;}
    }

    public uint DeviceTypeID
    {
      get{return deviceTypeID;}
    }

    public string Description
    {
      get{return description;}
    }

    public string FullTypeName
    {
      get{return fullTypeName;}
    }

    public IConnection[] Connections
    {
      get{return connections;}
    }

    #endregion
  }
}
