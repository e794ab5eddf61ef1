/*
 * Gives a parameter device access to its parameter sets, factory resets, background refresh of its
 * device-state and error caches, a display name kept unique among project devices, bulk parameter
 * reading, online/offline switching, a cache that maps device units to users' units, and
 * password-level checks. Parameter sets are found by searching the object branch under the device,
 * so index 0 is whichever set that search meets first. The cache refreshes and unit lookups start
 * work on thread-pool threads through delegate BeginInvoke. Pending flags and Monitor locks keep
 * those calls from overlapping.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralResources;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.EnumDictionaries;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Services;
using Vendor.DriveServiceTool;
using System.Threading;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Resources;

using System.Net;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.Abstracts
{
  public abstract partial class AParaDevice:ADmComObject,  IxLoaderDevice
  {

    #region I T F.

    /// <summary>
    /// Polls the extended reset. While less than ResetTime has passed since ResetStartTime it logs
    /// and returns false. After that it finalizes set 0 and returns true, so a caller can repeat
    /// the call until it gets true.
    /// </summary>
    public virtual bool EndResetExtended()
    {
      if (DateTime.Now - ResetStartTime < ResetTime)
      {
        BService.Instance.MessageCollection.AddLog("Sequence of extended reset of device setting to factory setting still busy", this);
        return false;
      }
      this[0].FinalizeReset();
      BService.Instance.MessageCollection.AddInformation("End of extended reset of device setting to factory setting", this);
      return true;
    }

    /// <summary>
    /// Refused with an Info-class exception while ParaSetLocked is set. Only parameter set 0 is
    /// reset, and FinalizeReset follows in the same call.
    /// </summary>
    public virtual void Reset()
    {
      if (ParaSetLocked) throw new AException(ExceptionClassification.Info, Errors.FunctionActuallyLocked, this, "Reset setting denied because of ParaSetLocked");
      BService.Instance.MessageCollection.AddInformation("Resetting device adjustment", this);
      this[0].Reset();
      this[0].FinalizeReset();
    }

    /// <summary>
    /// Uses the same lock check as Reset. FinalizeReset runs right after ResetExtended here, and
    /// EndResetExtended calls it again on set 0 once ResetTime has passed.
    /// </summary>
    public virtual void ResetExtended()
    {
      if (ParaSetLocked) throw new AException(ExceptionClassification.Info, Errors.FunctionActuallyLocked, this, "Reset setting denied because of ParaSetLocked");
      BService.Instance.MessageCollection.AddInformation("Resetting extended device adjustment", this);
      this[0].ResetExtended();
      this[0].FinalizeReset();
    }

    public uint ActiveSet
    {
      get { return activeSet; }
      set
      {
        // value equal to ChildCount is rejected, so the allowed range is 0 to ChildCount
        // exclusive; 0 is always taken, as a device read from a file has no sets yet.
        if (value != 0 && value >= ChildCount) throw new AException(ExceptionClassification.Error, Errors.CannotActivateNonExistingParaSet, this);
        activeSet = value;
      }
    }

    [XmlIgnore()]
    public virtual IParaSet this[uint Id]
    {
      get
      {
        // With no sets, every Id gives null. Otherwise an Id past the end throws from the array,
        // and each access rebuilds ParaSets by searching the branch again.
        if (ParaSets.Length == 0) return null;

        return this.ParaSets[Id];
      }
    }

    [XmlIgnore()]
    public virtual IParaSet this[string SetName]
    {
      get
      {
        // Linear search with case-sensitive string equality on TextId. When names repeat, the
        // first set in ParaSets order wins, and null means no match.
        foreach (IParaSet pset in this.ParaSets)
          if (pset.TextId == SetName)
            return pset;

        return null;
      }
    }

    [XmlIgnore()]
    public virtual IParaSet[] ParaSets
    {
      get
      {
        // The array is rebuilt on every read from the IParaSet objects found under this device.
        // Its order is the order SearchBranch visits them, and loops that read it repeatedly
        // repeat the search.
        ArrayList list = new ArrayList();
        ADmObject.SearchBranch(typeof(IParaSet), this, list);

        return list.ToArray(typeof(IParaSet)) as IParaSet[];
      }
    }

    public virtual uint ParaSetIndex(IParaSet paraSet)
    {
      // A set that is not under this device makes IndexOf return -1, and Convert.ToUInt32 then
      // throws an OverflowException.
      List<IParaSet> list = new List<IParaSet>(this.ParaSets);
      return Convert.ToUInt32(list.IndexOf(paraSet));
    }

    #endregion

    #region device error handling.

    public virtual bool ShowDeviceError(IWin32Window Parent, IDeviceError error)
    {
      // The dialog is modal and is disposed by the using block. The method returns true only when
      // the dialog closes with OK; without a Parent it is shown with no explicit owner.
      using (DeviceErrorDialog dlg = new DeviceErrorDialog(this, error))
      {
        if (Parent != null)
          return dlg.ShowDialog(Parent) == DialogResult.OK;

        return dlg.ShowDialog() == DialogResult.OK;
      }
    }

    /// <summary>
    /// Each due time is the minimum gap between two successful refreshes of one cache, checked by
    /// the matching *_UpdateAnyTime method.
    /// </summary>
    [XmlIgnore()]
    public TimeSpan DeviceState_UpdateDueTime { get { return deviceState_DueTime; } set { deviceState_DueTime = value; } }
    [XmlIgnore()]
    public TimeSpan ErrorState_UpdateDueTime { get { return errorState_DueTime; } set { errorState_DueTime = value; } }
    [XmlIgnore()]
    public TimeSpan ActualError_UpdateDueTime { get { return actualError_DueTime; } set { actualError_DueTime = value; } }
    [XmlIgnore()]
    public TimeSpan ErrorHistory_UpdateDueTime { get { return errorHistory_DueTime; } set { errorHistory_DueTime = value; } }
    [XmlIgnore()]
    public TimeSpan DeviceActive_UpdateDueTime { get { return deviceActive_DueTime; } set { deviceActive_DueTime = value; } }

    /// <summary>
    /// Returns at once when communication or timers are halted, when the last successful refresh is
    /// younger than the due time, or while a refresh is still running. Otherwise
    /// DeviceState_UpdateCache runs on a thread-pool thread. Example: with a due time of 2 s and
    /// the last refresh 1.5 s ago, nothing happens.
    /// </summary>
    public virtual void DeviceState_UpdateAnyTime()
    {
      if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return;
      if (DateTime.Now - deviceState_LastUpdate < deviceState_DueTime) return;
      if (DeviceState_UpdateAnyTime_Pending) return;
      if (DeviceState_UpdateAnyTime_Handler == null) DeviceState_UpdateAnyTime_Handler = new deviceUpdater(DeviceState_UpdateCache);
      // Pending is set before BeginInvoke so that a second call made during the run is turned
      // away.
      DeviceState_UpdateAnyTime_Pending = true;
      DeviceState_UpdateAnyTime_Handler.BeginInvoke(new AsyncCallback(DeviceState_UpdateAnyTime_Ready), null);
    }
    void DeviceState_UpdateAnyTime_Ready(IAsyncResult ar)
    {
      try
      {
        // EndInvoke rethrows any exception from the cache update. The timestamp only moves on
        // success, so a failed refresh is retried on the next call without waiting out the due
        // time.
        DeviceState_UpdateAnyTime_Handler.EndInvoke(ar);
        deviceState_LastUpdate = DateTime.Now;
      }
      catch (Exception x)
      {
        ShowEndInvokeException(x);
      }
      finally
      {
        // Cleared even after a failure, so the next call may start a new refresh.
        DeviceState_UpdateAnyTime_Pending = false;
      }
    }

    /// <summary>
    /// Same gating and background scheme as DeviceState_UpdateAnyTime, applied to the error-state
    /// cache.
    /// </summary>
    public virtual void ErrorState_UpdateAnyTime()
    {
      if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return;
      if (DateTime.Now - errorState_LastUpdate < errorState_DueTime) return;
      if (ErrorState_UpdateAnyTime_Pending) return;
      if (ErrorState_UpdateAnyTime_Handler == null) ErrorState_UpdateAnyTime_Handler = new deviceUpdater(ErrorState_UpdateCache);
      ErrorState_UpdateAnyTime_Pending = true;
      ErrorState_UpdateAnyTime_Handler.BeginInvoke(new AsyncCallback(ErrorState_UpdateAnyTime_Ready), null);
    }
    void ErrorState_UpdateAnyTime_Ready(IAsyncResult ar)
    {
      try
      {
        ErrorState_UpdateAnyTime_Handler.EndInvoke(ar);
        errorState_LastUpdate = DateTime.Now;
      }
      catch (Exception x)
      {
        // While one failure is being shown, further failures are dropped instead of shown. The
        // outer finally still clears ErrorState_UpdateAnyTime_Pending on this early return.
        if (isComErrorPending) return;

        try
        {
          isComErrorPending = true;

          ShowEndInvokeException(x);
        }
        finally
        {
          isComErrorPending = false;
        }
      }
      finally
      {
        ErrorState_UpdateAnyTime_Pending = false;
      }
    }

    /// <summary>
    /// Same scheme for the actual-error cache. Here the handler is created before the pending
    /// check, which does not change the outcome.
    /// </summary>
    public virtual void ActualError_UpdateAnyTime()
    {
      if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return;
      if (DateTime.Now - actualError_LastUpdate < actualError_DueTime) return;
      if (ActualError_UpdateAnyTime_Handler == null) ActualError_UpdateAnyTime_Handler = new deviceUpdater(ActualError_UpdateCache);
      if (ActualError_UpdateAnyTime_Pending) return;
      ActualError_UpdateAnyTime_Pending = true;
      ActualError_UpdateAnyTime_Handler.BeginInvoke(new AsyncCallback(ActualError_UpdateAnyTime_Ready), null);
    }
    void ActualError_UpdateAnyTime_Ready(IAsyncResult ar)
    {
      try
      {
        ActualError_UpdateAnyTime_Handler.EndInvoke(ar);
        actualError_LastUpdate = DateTime.Now;
      }
      catch (Exception x)
      {
        ShowEndInvokeException(x);
      }
      finally
      {
        ActualError_UpdateAnyTime_Pending = false;
      }
    }

    /// <summary>
    /// Same scheme for the error-history cache, with its own timestamp and pending flag.
    /// </summary>
    public virtual void ErrorHistory_UpdateAnyTime()
    {
      if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return;
      if (DateTime.Now - errorHistory_LastUpdate < errorHistory_DueTime) return;
      if (ErrorHistory_UpdateAnyTime_Handler == null) ErrorHistory_UpdateAnyTime_Handler = new deviceUpdater(ErrorHistory_UpdateCache);
      if (ErrorHistory_UpdateAnyTime_Pending) return;
      ErrorHistory_UpdateAnyTime_Pending = true;
      ErrorHistory_UpdateAnyTime_Handler.BeginInvoke(new AsyncCallback(ErrorHistory_UpdateAnyTime_Ready), null);
    }
    void ErrorHistory_UpdateAnyTime_Ready(IAsyncResult ar)
    {
      try
      {
        ErrorHistory_UpdateAnyTime_Handler.EndInvoke(ar);
        errorHistory_LastUpdate = DateTime.Now;
      }
      catch (Exception x)
      {
        ShowEndInvokeException(x);
      }
      finally
      {
        ErrorHistory_UpdateAnyTime_Pending = false;
      }
    }

    /// <summary>
    /// Same scheme for the device-active cache.
    /// </summary>
    public virtual void DeviceActive_UpdateAnyTime()
    {
      if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return;
      if (DateTime.Now - deviceActive_LastUpdate < deviceActive_DueTime) return;
      if (DeviceActive_UpdateAnyTime_Handler == null) DeviceActive_UpdateAnyTime_Handler = new deviceUpdater(DeviceActive_UpdateCache);
      if (DeviceActive_UpdateAnyTime_Pending) return;
      DeviceActive_UpdateAnyTime_Pending = true;
      DeviceActive_UpdateAnyTime_Handler.BeginInvoke(new AsyncCallback(DeviceActive_UpdateAnyTime_Ready), null);
    }
    void DeviceActive_UpdateAnyTime_Ready(IAsyncResult ar)
    {
      try
      {
        DeviceActive_UpdateAnyTime_Handler.EndInvoke(ar);
        deviceActive_LastUpdate = DateTime.Now;
      }
      catch (Exception x)
      {
        ShowEndInvokeException(x);
      }
      finally
      {
        DeviceActive_UpdateAnyTime_Pending = false;
      }
    }

    #endregion

    #region display and unique name.

    public override string introduction
    {
      get
      {
        // Any failure of the device-manager lookup is logged as a warning, and "???" is returned
        // instead.
        try { return BService.Instance.DeviceManager.Entry(this.DeviceType).Description; }
        catch (Exception x) { BService.Instance.MessageCollection.AddWarning(x); }
        return "???";
      }
    }

    [XmlIgnore()]
    public virtual string GeneralOemDeviceName
    {
      // DeviceType is inserted with its ToString, so only the value inside the brackets changes
      // between device types.
      get { return string.Format("Device (ID={0})", DeviceType); }
    }

    public override string TextId
    {
      get { return textId; }
      set 
      {
        // DeviceNameChanged is raised only on a real change and only while com is set, so a name
        // assigned without a connection raises no event.
        if (TextId != value)
        {
          textId = value;
          if (DeviceNameChanged != null && com != null)
            DeviceNameChanged(this);
        }
      }
    }

    [XmlIgnore()]
    public virtual IPAddress IpAddress
    {
      get
      {
        // Only connections that implement IIPCom have an address; for any other, the exception
        // names the connection's RootPath.
        if (com is IIPCom)
          return (com as IIPCom).IP;
        else
          throw new Exception(string.Format(
            "The connection '{0}' does not support IP communication",
            com.RootPath));
      }

      set 
      {
        throw new Exception("Function is actually not implemented");;
      }
    }

    #region unique name determination.

    /// <summary>
    /// Tries the sources in this order: TextId together with a parent ISubProject, then AliasName,
    /// TextId, base.ToString(), DeviceName, ID_ProductName and finally Id. Each step swallows its
    /// own exceptions so the next source is tried. A call that re-enters while one is already
    /// running returns Id directly.
    /// </summary>
    public string NativeToString()
    {
      if (__inside_NativeToString)
      {
        try { return Id.ToString(); }
        catch { return "?!?"; }
      }

      try
      {
        __inside_NativeToString = true;

        // The parent is formatted with its own ToString. Example: TextId "Axis1" under a
        // subproject shown as "Line A" gives "Axis1 (Line A)".
        if (Parent != null && Parent is ISubProject && TextId != null && TextId.Trim().Length > 0)
          return string.Format("{0} ({1})", TextId, Parent);

        try
        {
          // A null AliasName throws on Trim; that is caught and the next source is used.
          string result = AliasName.Trim();
          if (result.Length > 0) return result;
        }
        catch (Exception xE)
        {
          string shouldBeEnough = xE.Message;
        }

        try
        {
          if (TextId != null && TextId.Trim().Length > 0)
            return TextId;
        }
        catch
        {
        }

        try
        {
          string result = base.ToString();
          if (result != null && result.Trim().Length > 0)
            return result;
        }
        catch
        {
        }

        try
        {
          string result = DeviceName;
          if (result != null && result.Trim().Length > 0)
            return result;

          result = ID_ProductName;
          if (result != null && result.Trim().Length > 0)
            return result;

        }
        catch (Exception xE)
        {
          string shouldBeEnough = xE.Message;
        }

        return Id.ToString();
      }
      finally
      {
        // Cleared in finally, so every return above, including the early ones, resets the guard.
        __inside_NativeToString = false;
      }

    }

    public override string ToString()
    {
      try
      {
        #region check for single device mode

        // With no project, or fewer than two devices, no prefix is needed. The name is then taken
        // again from NativeToString on each call.
        if (BService.Instance.Project == null ||
            BService.Instance.Project.Devices.Length < 2)
        {
          if (NativeToString() != this.uniqueName)
          {
            this.uniqueName = NativeToString();
          }

          return this.uniqueName;
        }

        #endregion

        // An empty cache is filled from NativeToString before any uniqueness check, so the
        // recursive path below always has a name to return.
        if (this.uniqueName == "")
          this.uniqueName = NativeToString();

        #region prevent double evaluation

        if (BService.Instance.DeviceNameTestActive == true)
          // Recursive call while evaluation is ongoing! Avoid deadlock by returning
          // last calculated device name.
          // Do not make any assumptions about final result within the recursive call!
          return this.uniqueName;

        // The flag lives on the shared service, so while any device builds its name, every
        // device's ToString returns its cached name.
        BService.Instance.DeviceNameTestActive = true;

        #endregion

        try
        {
          // The name is rebuilt only with a connection, the option enabled, at least two project
          // devices and identification ready; otherwise the cached name is kept.
          if (com != null &&
                this.BuildUniqueDeviceTextId == true &&
                BService.Instance.Project != null && 
                BService.Instance.Project.Devices.Length > 1 &&
                DeviceIdentificationReady == true
              )
          {
            #region build unique name

            bool endOfList = true;

            string testName = NativeToString();

            if (com != null && com != null)
            {
              int i;
              // Each pass compares testName with NativeToString of every other device; on a clash
              // it prefixes the next extension and scans again. Example with extensions {"A","B"}:
              // two devices named "Drive" give "A_Drive". If "A_Drive" also exists, the second
              // pass gives "B_Drive", and the loop ends because the extensions run out, without a
              // further check.
              for (i = 0; i < com.DeviceNameExtension.Length && endOfList == true; i++)
              {
                endOfList = false;

                foreach (IAParaDevice dev in BService.Instance.Project.Devices)
                {
                  if (ReferenceEquals(dev, this) == true)
                    continue;
                  if (dev.NativeToString().Equals(testName) == true)
                  {
                    testName = com.DeviceNameExtension[i] + "_" + testName;
                    endOfList = true;
                    break;
                  }
                }
              }
            }

            if (testName != this.uniqueName)
            {
              this.uniqueName = testName;
            }

            #endregion
          }
        }
        catch (Exception xOuter)
        {
          // A failure while building is logged, the flag is released in finally, and the last
          // cached name is returned.
          BService.Instance.MessageCollection.AddWarning(xOuter);
        }
        finally
        {
          BService.Instance.DeviceNameTestActive = false;
        }

        return this.uniqueName;
      }
      catch (Exception x)
      {
        // Failures outside the inner block are logged and the plain NativeToString result is used.
        BService.Instance.MessageCollection.AddWarning(new Exception(string.Format(
          "Error while determination of unique name of device '{0}'", this.Root), x));
      }

      return NativeToString();
    }

    #endregion

    #endregion

    #region Update all parameters

    /// <summary>
    /// Reads every parameter of set 0 from the device one by one. A failing parameter is logged and
    /// the loop goes on.
    /// </summary>
    public virtual void Update(bool silent = false, IProgressView progress = null)
    {
      if (ChildCount <= 0) return;

      // The shared progress view is borrowed only when none is passed and silent is false, and
      // only a borrowed view is closed in finally.
      bool my_progress = false;
      if (progress == null && silent == false)
      {
        progress = BService.Instance.ProgressView;
        my_progress = true;
      }

      try
      {
        if (progress != null && silent == false)
          progress.Show(Resource1.Wait_UpdateParameterList);

        IPara[] paras = this[0].Parameters;
        int count = paras.Length;
        for (int i = 0; i < count; i++)
        {
          if (progress != null && silent == false)
            progress.ValueInPercent = (int)(((double)i / count) * 100);
          IPara para = paras[i];
          if (para != null) 
          {
            try
            {
              para.Update();
            }
            catch (Exception x)
            {
              BService.Instance.MessageCollection.AddError(new Exception(string.Format("Error while updating parameter '{0}'", para), x));
            }
          }
        }
      }
      finally
      {
        if (my_progress)
          progress.Close();
      }
    }
    #endregion

    #region I Device members

    [XmlIgnore()]
    public override bool Online
    {
      get { return base.Online; }
      set
      {
        bool ownGuard = false;
        try
        {
          bool lastOnline_state;

          try
          {
            // Setting the current value does nothing, and this return happens before the re-entry
            // guard is taken.
            if (Online == value)
              return;

            // Re-entry guard. ownGuard makes sure that only the call that set _insideOnline clears
            // it, so a nested call that returns early cannot release it.
            if (_insideOnline == true)
              return;
            _insideOnline = true;
            ownGuard = true;

            if (Online == true && value == false)
            {
              #region disconnect-branch
              // disconnecting ...
              foreach (IDmObject obj in Childs)
              {
                // When disconnecting, only IFS_System children are switched offline, and they go
                // offline before the device itself.
                if (obj is IFS_System)
                  obj.Online = value;
              }

              try
              {
                BService.Instance.MessageCollection.AddInformation("Device disconnected", com.ConnectionName, this.DeviceName);
              }
              catch
              {
              }

            #endregion
            }

          }
          catch
          {
            // If the disconnect branch throws, the device is still forced offline before the
            // exception is rethrown.
            if (value == false && Online == true)
              base.Online = value;
            throw;
          }

          // The previous state is captured before base.Online changes, so the connect branch below
          // can tell a real offline-to-online step apart.
          lastOnline_state = Online;

          base.Online = value;

          if (value)
          {
            if (lastOnline_state == false)
            {
              #region (re) connect-branch
              // connecting ...
              isSynchronized = false;
              loaderInstance = null;

              // The password-check arrays have one slot per UserLevels name. They are discarded as
              // a whole when any verified level's stored password no longer matches GetPassWord,
              // so every level must be verified again.
              if (deviceLevelsChecked == null)
              {
                deviceLevelsChecked = new bool[Enum.GetNames(typeof(UserLevels)).Length];
                deviceLevelPasswords = new string[Enum.GetNames(typeof(UserLevels)).Length];
              }
              else
              {
                for (int i = 0; i < deviceLevelsChecked.Length; i++)
                  if (deviceLevelsChecked[i] == true
                    && deviceLevelPasswords[i] != GetPassWord((UserLevels)Enum.ToObject(typeof(UserLevels), i)))
                  {
                    deviceLevelsChecked = new bool[Enum.GetNames(typeof(UserLevels)).Length];
                    deviceLevelPasswords = new string[Enum.GetNames(typeof(UserLevels)).Length];
                    break;
                  }
              }

              #endregion
            }

            #region automatically update device identification data 

            // Identification data and the name check are refreshed on every set to true.
            // CheckDeviceName runs even when the identification update failed.
            if (DeviceIdentificationReady == true)
            {
              try { UpdateDeviceIdentification(); }
              catch (Exception x)
              {
                BService.Instance.MessageCollection.AddWarning(new Exception(
                  "Update of device identification data failed!", x));
              }

              CheckDeviceName();

              try
              {
                BService.Instance.MessageCollection.AddInformation(
                  string.Format("Device connected, status =\"{0} ({1})\"", DeviceState, ActualError.Description),
                  com.ConnectionName,
                  string.Format("{0} (version {1}, SN-{2})",
                    DeviceName,
                    SwVersionString,
                    SerialNumber)
                );
              }
              catch // do not care for exception in writing a message
              {
              }
            }

            #endregion
          }
        }
        finally
        {
          if (ownGuard)
            _insideOnline = false;
        }
      }
    }

    #endregion
    protected override string TypeOfId
    {
      get { return "parameter device"; }
    }

    public virtual uint[] SettingParameter
    {
      get
      {
        // Collects the Ids of all parameters anywhere under the device that have a save group,
        // leaving out SetCopyExclusionList. A parameter Id found in several sets is listed once,
        // in the order first found.
        List<IPara> ExcludeParameters = new List<IPara>(SetCopyExclusionList);
        List<uint> parameterIds = new List<uint>(SetCopyExclusionList.Length);

        foreach (IPara p in this.SearchBranch<IPara>())
          if (p.HasSaveGroup)
            if (!ExcludeParameters.Contains(p))
              if (!parameterIds.Contains(p.Id))
                parameterIds.Add(p.Id);

        return parameterIds.ToArray();
      }
    }

    [XmlIgnore()]
    public virtual uint[] MotorParameter 
    {
      get 
      {
        // Empty here; derived devices may override to supply their own Ids.
        return new uint[] { };
      }
    }

    [XmlIgnore()]
    public virtual uint[] EncoderParameter
    {
      get
      {
        return new uint[0];
      }
    }

    #region user unit handling

    void buildUnitDic()
    {
      // Each of CachedUnitKeys and CachedUnitValues stores one array and calls this. The
      // dictionary is rebuilt only once both arrays are present and of equal length, pairing them
      // by index.
      if (cachedUnitKeys == null || cachedUnitValues == null) return;
      if (cachedUnitKeys.Length != cachedUnitValues.Length) return;

      // If the lock cannot be had within 2 s, the method returns and keeps both arrays, so a later
      // setter call can try again.
      if (Monitor.TryEnter(cachedUnits, 2000))
      {
        cachedUnits.Clear();
      }
      else
      {
        return;
      }

      // The dictionary is filled while still holding the lock taken for Clear.
      for (int i = 0; i < cachedUnitValues.Length; i++)
      {
        try
        {
          // Empty values are skipped. A duplicate key makes Add throw; that entry is logged and
          // the remaining pairs are still added.
          if (cachedUnitValues[i] != "")
          cachedUnits.Add(cachedUnitKeys[i], new subParaUnit(cachedUnitValues[i]));
        }
        catch (Exception x)
        {
          try 
          { 
          BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("Error while adding unit \"{0}\" to user unit cache",
              cachedUnitValues[i]), x)); 
          }
          catch { }
        }
      }

      Monitor.Exit(cachedUnits);

      // Both arrays are dropped after the build, so the next rebuild needs a fresh pair of keys
      // and values.
      cachedUnitKeys = cachedUnitValues = null;
    }

    public string[] CachedUnitKeys
    {
      get 
      {
        if (cachedUnits == null) return null;

        lock (cachedUnits)
        {
          // Returns a snapshot copied under the lock. For an unchanged Dictionary, Keys and Values
          // enumerate in matching order, so this array and CachedUnitValues pair up by index.
          string[] keys = new string[cachedUnits.Keys.Count];
          cachedUnits.Keys.CopyTo(keys, 0);

          return keys;
        }
      }
      set
      {
        cachedUnitKeys = value;
        buildUnitDic();
      }
    }

    public string[] CachedUnitValues
    {
      get
      {
        if (cachedUnits == null) return null;
          
        lock (cachedUnits)
        {
          string[] units = new string[cachedUnits.Values.Count];
          int n = 0;

          foreach (subParaUnit u in cachedUnits.Values)
            units[n++] = u.UsersUnit;

          return units;
        }
      }
      set
      {
        cachedUnitValues = value;
        buildUnitDic();
      }
    }

    public string GetUsersUnit(string DeviceUnit)
    {
      return GetUsersUnit(DeviceUnit, OnlineAccessPriority.Highest);
    }

    delegate void determineUserUnits(string baseUnit);
    delegate void updateUserUnit(ref subParaUnit unit, string baseUnit);
    
    /// <summary>
    /// Runs on a thread-pool thread started by GetUsersUnit. The entry is added only if it is still
    /// missing after the lock is taken, using low-priority access.
    /// </summary>
    void doDetermineUserUnits(string baseUnit)
    {
      if (Monitor.TryEnter(cachedUnits, 500))
      {
        try
        {
          #region determine but cache usres unit for devices base unit
          subParaUnit unit = null;
          if (!cachedUnits.TryGetValue(baseUnit, out unit))
          {
            string usersunit = DetermineUsersUnit(baseUnit, OnlineAccessPriority.Low);
            cachedUnits.Add(baseUnit, new subParaUnit(usersunit));
            // A real conversion, where the users' unit differs from the base unit, resets the
            // failure count.
            if (baseUnit != usersunit)
              errorCounter = 0;
          }
          #endregion

          return;
        }
        catch (Exception xx)
        {
          // The counter is compared before it is incremented: the first eleven failures are logged
          // as warnings, and the twelfth throws.
          if (errorCounter++ > 10u)
            throw new AException(ExceptionClassification.ServiceWarning, Errors.CannotDetectUsersUnit, this, xx);

          BService.Instance.MessageCollection.AddWarning(xx);
          return;
        }
        finally
        { 
          Monitor.Exit(cachedUnits); 
        }
      }

      throw new Exception("Timeout while detecting users unit");
    }

    /// <summary>
    /// Overwrites UsersUnit on the cached object itself. Warnings are not logged while timers or
    /// communication are halted.
    /// </summary>
    void UpdateUserUnit(ref subParaUnit unit, string baseUnit)
    {
      try
      {
        unit.UsersUnit = DetermineUsersUnit(baseUnit, OnlineAccessPriority.Highest);
      }
      catch (Exception x)
      {
        if (BService.Instance.HaltTimers == false &&
            BService.Instance.HaltCommunication == false)
          BService.Instance.MessageCollection.AddWarning(x);
      }
    }

    /// <summary>
    /// On a cache miss the device unit is returned unchanged and the lookup is started in the
    /// background, so a first call shows the device's own unit and later calls show the cached
    /// result. The worker waits up to 500 ms for the lock that this call releases in finally.
    /// </summary>
    public string GetUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
    {
      subParaUnit unit = null;

      if (!Monitor.TryEnter(cachedUnits, 500))
        throw new Exception("Timeout while detect users unit");

      try
      {
        if (!cachedUnits.TryGetValue(DeviceUnit, out unit))
        {
          new determineUserUnits(doDetermineUserUnits).BeginInvoke(DeviceUnit, null, null);

          return DeviceUnit;
        }

        // A stale entry is refreshed in the background only while the device is online, and the
        // current value is returned at once.
        if (unit.IsUpToDate == false && Online == true)
        {
          new updateUserUnit(UpdateUserUnit).
              BeginInvoke(ref unit, DeviceUnit, null, null);
        }

        return unit.UsersUnit;
      }
      finally
      {
        Monitor.Exit(cachedUnits);
      }
    }

    /// <summary>
    /// Without an override, every device unit maps to itself, so the cache holds identity entries.
    /// </summary>
    protected virtual string DetermineUsersUnit(string DeviceUnit, OnlineAccessPriority prio) { return DeviceUnit; }

    #endregion
    
    #region for password determination

    [XmlIgnore()]
    public virtual ISubPara[] PasswordParameter
    {
      get { return new ISubPara[] {}; }
    }

    public virtual uint HarmonizeLevel(uint deviceUserLevel)
    {
      return deviceUserLevel; 
    }
    
    public virtual uint ControlMenuPasswordLevel
    {
      get { return 0; }
    }

    public virtual UserLevels GetHighestFreeLevel(bool online)
    {
      // A device with no parameter sets is given Service. An offline device makes every password
      // lookup below use online = false.
      if (ChildCount == 0) return UserLevels.Service;


      if (!this.Online) online = false;

      // Levels are tried from highest to lowest. The first level that is already verified on the
      // device, or whose password is empty, is returned. Example: Manufactoring has a password and
      // Service's is empty, so the result is Service.
      if (IsDeviceLevelChecked(UserLevels.Manufactoring)) return UserLevels.Manufactoring;
      if (GetPassWord(UserLevels.Manufactoring, online) == "") return UserLevels.Manufactoring;

      if (IsDeviceLevelChecked(UserLevels.Service)) return UserLevels.Service;
      if (GetPassWord(UserLevels.Service, online) == "") return UserLevels.Service;

      if (IsDeviceLevelChecked(UserLevels.Operator)) return UserLevels.Operator;
      if (GetPassWord(UserLevels.Operator, online) == "") return UserLevels.Operator;

      if (IsDeviceLevelChecked(UserLevels.User)) return UserLevels.User;
      if (GetPassWord(UserLevels.User, online) == "") return UserLevels.User;

      return UserLevels.Free;
    }

    public virtual UserLevels GetHighestFreeLevel()
    {
      if (ChildCount == 0)
        return UserLevels.Service;
      return GetHighestFreeLevel(true);
    }
    #endregion

    #region ICI support

    public virtual IParaGroup GetInitialCommissioning()
    {
      // Looks the group up by a fixed Guid; the as-cast gives null when nothing matches or the
      // match is not an IParaGroup.
      return this.Search(new Guid("b8f96f66-f2ef-48a1-8544-0cc80d47df1d")) as IParaGroup;
    }
    #endregion

  }
}
