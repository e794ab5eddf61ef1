/*
 * Holds serializable converter settings as a list of devices, each with a device string and a list
 * of connections. Each connection pairs an original parameter id and sub-id with a destination
 * parameter id and sub-id. All three classes are plain property bags over backing fields, marked
 * [Serializable].
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
   [Serializable]
    public class ConverterSettings
    {
       /// <summary>
       /// Starts as an empty list, so Devices is never null unless a caller assigns null through
       /// the setter.
       /// </summary>
       private List<ConverterDeviceSettings> _devices = new List<ConverterDeviceSettings>();
       
       public List<ConverterDeviceSettings> Devices
        {
            get { return _devices; }
            set { _devices = value; }
        }

    }

   [Serializable]
   public class ConverterDeviceSettings
   {
       private string _device;
       /// <summary>
       /// Also starts empty; a device with no connections serializes with an empty list.
       /// </summary>
       private List<ConverterConnections> _connections = new List<ConverterConnections>();

       public string Device
       {
           get { return _device; }
           set { _device = value; }
       }

       public List<ConverterConnections> Connections
       {
           get { return _connections; }
           set { _connections = value; }
       }
   }

   /// <summary>
   /// One mapping from the parameter at OriginalParameterId/OriginalParameterSubId to the one at
   /// DestParameterId/DestParameterSubId; all four values are unsigned and default to 0.
   /// </summary>
   [Serializable]
   public class ConverterConnections
   {
       private uint _originalParameterId;
       private uint _originalParameterSubId;
       private uint _destParameterId;
       private uint _destParameterSubId;

       public uint OriginalParameterId
       {
           get { return _originalParameterId; }
           set { _originalParameterId = value; }
       }

       public uint OriginalParameterSubId
       {
           get { return _originalParameterSubId; }
           set { _originalParameterSubId = value; }
       }

       public uint DestParameterId
       {
           get { return _destParameterId; }
           set { _destParameterId = value; }
       }

       public uint DestParameterSubId
       {
           get { return _destParameterSubId; }
           set { _destParameterSubId = value; }
       }
   }
        
}
