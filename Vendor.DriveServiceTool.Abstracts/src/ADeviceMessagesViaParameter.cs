/*
 * Polls each online connection in the project for pending messages that devices expose through a
 * parameter, and posts them to the shared message collection. LookUp walks every ICom.
 * LookupComMessages handles an IACom without child devices by reading a two-part parameter ID as a
 * byte stream. Only when it returns false is the first child device polled through
 * LookupDeviceMessages. Both readers repeat up to a limit scaled by the cyclic update factor, stop
 * at an empty message and sort "Type#text" messages by their prefix. Any exception sets
 * ErrorWaitStamp, so later LookUp calls return at once until ErrorWaitTime has passed.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
  public class ADeviceMessagesViaParameter:ADeviceMessages
  {
    #region declarations

    //! Maximum reading attempts for getting message parameter till it be evaluated.
    private const int MaxMessageLoopCount=10;    
    private object sem = new Object();

    /// <summary>
    /// Objectname which creates each message
    /// </summary>
    private String ObjectName="device message listener";

    /// <summary>
    /// if an error have occured, messaging thread should wait for a decent period
    /// </summary>
    private TimeSpan ErrorWaitTime=new TimeSpan(0,0,10);
    /// <summary>
    /// DateTime.MinValue means no pause is active; after a failure it holds the time until which
    /// LookUp does nothing.
    /// </summary>
    private DateTime ErrorWaitStamp=DateTime.MinValue;

    #endregion

    #region constructors

    public ADeviceMessagesViaParameter() :base()
    {
    }

    #endregion

    #region ADeviceMessages implementations

    public override bool Connect()
    {
      // Connect reports success without doing anything, since messages are read on each LookUp
      // call.
      return true;
    }

    public override void LookUp()
    {
      try
      {
        // Skips the whole pass while the pause started by an earlier failure is still running.
        if(DateTime.Now<ErrorWaitStamp) return;

        foreach(ICom com in BService.Instance.Project.SearchBranch<ICom>())
        {
          if(BService.Instance.HaltTimers) return;
          try
          {
            // The child device is polled only when LookupComMessages returns false: the connection
            // is not an IACom, has no valid two-part ID, or has child devices.
            if(com.Online) 
              if(!LookupComMessages(com ))
                if(com.ChildCount>0)
                  LookupDeviceMessages(com.Childs[0] as IParaDevice);
          }
          catch
          {
            // A failure on one connection starts the pause, but this pass still goes on to the
            // remaining connections.
            ErrorWaitStamp=DateTime.Now+ErrorWaitTime;
          }
        }
      }
      catch 
      {
        ErrorWaitStamp=DateTime.Now+ErrorWaitTime;
      }
    }

    /// <summary>
    /// com messages will not interfere with device message
    /// </summary>
    private bool LookupComMessages(ICom xcom)
    {
      // False here sends LookUp on to the device path instead.
      if(!(xcom is IACom)) return false;



      IACom com=xcom as IACom;
      uint[] operationSign=com.DeviceMessageParameterID;
      // Both parts of the ID are passed to ReadParaStream as its two ID arguments.
      if(operationSign==null||operationSign.Length!=2)
        return false;

      // The exception reaches LookUp's catch and starts the error pause.
      if(!com.Online||BService.Instance.HaltTimers) 
        throw new Exception();
      // A connection with child devices leaves message reading to the device path.
      if(com.ChildCount>0) return false;
      
      string strMessage;
      // With a factor of 1.5 this allows 15 reads per call; with a factor of 0 no read is made and
      // the method still returns true.
      for(int i=0;i<Convert.ToInt32(Convert.ToDouble(MaxMessageLoopCount,System.Globalization.CultureInfo.InvariantCulture)*BService.Instance.CylicUpdateFactor);i++)
      {
        if(BService.Instance.HaltTimers) return false;

        strMessage=null;
        int operationResult=0;
        try
        {
          byte[] arrData=null;
          // Only a result of 1 yields a message; any other result leaves strMessage null, which
          // ends the loop like an empty message.
          operationResult=com.ReadParaStream(-1,operationSign[0],operationSign[1],1,ref arrData,Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.Low);
          if(operationResult==1)          
            strMessage=Vendor.DriveServiceTool.GeneralRessources.Tools.ConvertByteArrayToString(arrData);          
        }
        catch
        {
          // A failed read ends the loop and passes the error to LookUp, which starts the pause.
          throw;
        }
        if(strMessage==null||strMessage=="") return true;

        // check message type
        int index=strMessage.IndexOf("#");
        // A prefix must be at least one character long. A message with no "#" or one starting with
        // "#" is posted whole as information. "Warning#Overheat" gives the type "Warning" and the
        // text "Overheat".
        if(index>0)
        {
          string strMessageClean="";
          string strMessageType="";
          try
          {
            strMessageClean=strMessage.Substring(index+1);
            strMessageType=strMessage.Substring(0,index);
          }
          catch(Exception)
          {}
          if(strMessageType=="Info")
          {
            BService.Instance.MessageCollection.AddDeviceInformation(strMessageClean, com.ToString(),ObjectName);
          }
          else if(strMessageType=="Warning")
          {
            BService.Instance.MessageCollection.AddDeviceWarning(strMessageClean, com.ToString(),ObjectName);
          }
          else if(strMessageType=="Error")
          {
            BService.Instance.MessageCollection.AddDeviceError(strMessageClean, com.ToString(),ObjectName);
          }
          else if(strMessageType=="FatalError")
          {
            // A fatal error is posted at the same level as an ordinary error.
            BService.Instance.MessageCollection.AddDeviceError(strMessageClean, com.ToString(),ObjectName);
          }
          else
          {
            // For an unknown prefix, the full message including the prefix is posted.
            BService.Instance.MessageCollection.AddDeviceInformation(strMessage, com.ToString(),ObjectName);
          }
        }
        else
        {
          BService.Instance.MessageCollection.AddDeviceInformation(strMessage, com.ToString(),ObjectName);
        }
      }   
      // True means the connection handled its messages, so LookUp skips the device path for it.
      return true;
    }


    private void LookupDeviceMessages(IParaDevice device)
    {
      if(!device.Online||BService.Instance.HaltTimers) return;

      ISubPara msgParameter = device.DeviceMessageParameter;
      if(msgParameter==null) return;

      // A numerical parameter is read only on connections whose type name is "clineChannel"; on
      // any other connection this branch returns without reading.
      if(msgParameter.IsNumerical)
      {
        try
        {
          if(device.com.GetType().Name=="clineChannel")
          {
            msgParameter.Update();
            if(msgParameter.AsString!="NOMSG")
            {
              IParaSet vSet=device.ParaSets[device.ParaSets.Length-1];
              if(vSet!=null)
              {
                // The numeric value indexes the range intro list of the matching parameter in the
                // last parameter set, so a value of 3 posts entry 3 as the warning text.
                string s=vSet.Parameter(msgParameter.Parent.Id)[0].RangeIntroAsList[msgParameter.AsInt];
                BService.Instance.MessageCollection.AddWarning(s,device.ToString(),ObjectName);
                // Writes 0 back to the same parameter after the warning is posted.
                vSet.Parameter(msgParameter.Parent.Id)[0].DirectAsInt=0;
              }
            }
          } 
        }
        catch(Exception)
        {
          // Failures here are posted as a warning and do not start the error pause in LookUp.
          BService.Instance.MessageCollection.AddWarning("try to read DeviceMessageParameter failed",device. ToString(),ObjectName);
        }
        return;
      }
      
      for(int i=0;i<Convert.ToInt32(Convert.ToDouble(MaxMessageLoopCount,System.Globalization.CultureInfo.InvariantCulture)*BService.Instance.CylicUpdateFactor);i++)
      {
        // The device and its parent connection are checked again before every read, so polling
        // stops as soon as either goes offline.
        if(!device.Online||!device.Parent.Online||BService.Instance.HaltTimers) return;

        msgParameter.Update(Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.Low);
        string strMessage=msgParameter.AsString;
        if(strMessage=="") return;

        // check message type
        int index=strMessage.IndexOf("#");
        if(index>0)
        {
          string strMessageClean="";
          string strMessageType="";
          try
          {
            strMessageClean=strMessage.Substring(index+1);
            strMessageType=strMessage.Substring(0,index);
          }
          catch(Exception)
          {}
          if(strMessageType=="Info")
          {
            // Device messages go to the general log, warning and error entries, with the
            // connection name as the source and the device name added to the object name.
            BService.Instance.MessageCollection.AddLog(strMessageClean, device.com.ConnectionName , ObjectName + " of " + device.DeviceName);
          }
          else if(strMessageType=="Warning")
          {
            BService.Instance.MessageCollection.AddWarning(strMessageClean, device.com.ConnectionName, ObjectName + " of " + device.DeviceName);
          }
          else if(strMessageType=="Error")
          {
            BService.Instance.MessageCollection.AddError(strMessageClean, device.com.ConnectionName, ObjectName + " of " + device.DeviceName);
          }
          else if(strMessageType=="FatalError")
          {
            BService.Instance.MessageCollection.AddError(strMessageClean, device.com.ConnectionName , ObjectName + " of " + device.DeviceName);
          }
          else
          {
            BService.Instance.MessageCollection.AddInformation(strMessage, device.com.ConnectionName, ObjectName + " of " + device.DeviceName);
          }
        }
        else
        {
          BService.Instance.MessageCollection.AddInformation(strMessage, device.com.ConnectionName,ObjectName + " of " + device.DeviceName);
        }
      }
    }
    #endregion
  }
}
