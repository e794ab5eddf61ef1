using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;
using System.Xml.Xsl;

namespace Vendor.DriveServiceTool.belsabex
{
  /// <summary>
  /// Implementation of x2 trigger functionality
  /// </summary>
  [Serializable]
  public class x2DsTrigger: ADsTrigger
  {
    List<IDmObject> TriggerContextMember = new List<IDmObject>();
    ISubPara TrigWhat, TrigId, TrigSubId, TrigMode, TrigLevel, PreTrig, TrigBit, TrigBitEn;
    IDigitalScope scope;
    bool deviceInstalled;
    IParaDevice device;

    /// <summary>
    /// All IDmObjects that have influence to the availability of the ISignalDescription
    /// are included as child object ar attached with thie method. Whenever a child object is added
    /// all IDmObjects of the ModelContext are checked whether they are ContextMembers.
    /// </summary>
    /// <param name="obj">The dmObject that is added to the model as child</param>
    /// <returns>True if the the dmObject has influence to that IDmObject</returns>
    public override bool IsContextMember(IDmObject obj)
    {
      // Reference comparison only; these are the parameters bound by the Device setter, so changes
      // to any of them mark this trigger as affected.
      foreach (IDmObject w in TriggerContextMember)
      {
        if (w == obj)
          return true;
      }
      return base.IsContextMember(obj);
    }

    /// <summary>
    /// This method is called after the IDmObject is added as child to another IDmObject
    /// </summary>
    public override void OnAfterDmObjectAdded()
    {
      base.OnAfterDmObjectAdded();
      device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    private void checkDevice()
    {
      // Lazy binding: a trigger built without a device picks up the one found in
      // OnAfterDmObjectAdded on first use, and only once, since the Device setter sets
      // deviceInstalled.
      if (!deviceInstalled && device != null)
        Device = device;
    }

    /// <summary>
    /// A signal selection that relates to the own drives signals automatically provides
    /// trigger signals for the drive signals. Otherwise the user can select triggers in a user specific way.
    /// </summary>
    [XmlIgnore]
    public IDsSignals Signals
    {
      get
      {
        IDigitalScope sc = null;
        // The direct parent is preferred; otherwise the nearest scope up the tree is used, and a
        // trigger with neither throws on sc.
        if (Parent is IDigitalScope)
          sc = Parent as IDigitalScope;
        else
          sc = SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
        return sc.SearchFirst(typeof(IDsSignals)) as IDsSignals;
      }
    }

    /// <summary>
    /// The device has to support x2
    /// </summary>
    [XmlIgnore]
    public IParaDevice Device
    {
      get
      {
        return device;
      }
      set
      {
        deviceInstalled = false;
        device = value;
        TriggerContextMember.Clear();

        // The setter resolves all trigger sub-parameters from the first group of the device; a
        // device without parameters 516 to 526 in group 0 fails here, before deviceInstalled is
        // set.
        TriggerContextMember.Add(TrigWhat = ((IParaGroup)device[0]).Parameter(516)[0]);
        TriggerContextMember.Add(TrigId = ((IParaGroup)device[0]).Parameter(517)[0]);
        TriggerContextMember.Add(TrigSubId = ((IParaGroup)device[0]).Parameter(526)[0]);
        TriggerContextMember.Add(TrigMode = ((IParaGroup)device[0]).Parameter(518)[0]);
        TriggerContextMember.Add(TrigLevel = ((IParaGroup)device[0]).Parameter(519)[0]);
        TriggerContextMember.Add(PreTrig = ((IParaGroup)device[0]).Parameter(520)[0]);
        TriggerContextMember.Add(TrigBit = ((IParaGroup)device[0]).Parameter(521)[0]);
        TriggerContextMember.Add(TrigBitEn = ((IParaGroup)device[0]).Parameter(524)[0]);
        // The scope is a context member too, so changes to its recording time also reach users of
        // PreTriggerTime.
        TriggerContextMember.Add(scope = device.SearchFirst(typeof(IDigitalScope)) as IDigitalScope);

        deviceInstalled = true;

      }
    }

    /// <summary>
    /// constructor without device
    /// </summary>
    public x2DsTrigger()
      : base("Trigger")
    {}

    /// <summary>
    /// constructor including a device to get access automatically
    /// </summary>
    public x2DsTrigger(IParaDevice device)
      : base("Trigger")
    {
      Device = device;
    }

    ///<summary>
    /// The signal to trigger on.
    ///</summary>
    [XmlIgnore]
    public override ISignal Signal
    {
      get
      {
        checkDevice();
        TrigId.UpdateAnyTime(OnlineAccessPriority.PrioRealTime);
        TrigSubId.UpdateAnyTime(OnlineAccessPriority.PrioRealTime);
        TrigWhat.UpdateAnyTime(OnlineAccessPriority.PrioRealTime);
        // Id, sub-id and type together identify the signal within the drive's signal list.
        return Signals.IdToSignal(Convert.ToInt32(TrigId.AsDouble), Convert.ToInt32(TrigSubId.AsDouble),
          (DsSignalTypes)Enum.ToObject(typeof(DsSignalTypes), Convert.ToInt32(TrigWhat.AsDouble)));
      }
      set
      {
        checkDevice();
        // Change detection is off while writing, so the writes made here do not raise change
        // notifications; the finally turns it back on even when a write throws.
        ParameterChangesDetectionDisable();
        try
        {
          // A null signal clears id, sub-id and type to zero; the return still runs the finally.
          if (value == null)
          {
            TrigId.AsInt = 0;
            TrigSubId.AsInt = 0;
            TrigWhat.AsInt = 0;
            return;
          }

          // Current values are read first so that only parameters that actually differ are written
          // to the drive.
          TrigId.Update(OnlineAccessPriority.PrioNormal);
          TrigSubId.Update(OnlineAccessPriority.PrioNormal);
          TrigWhat.Update(OnlineAccessPriority.PrioNormal);

          if (TrigId.AsDouble != Convert.ToDouble(value.Id))
            TrigId.DirectAsDouble = Convert.ToDouble(value.Id);
          if (TrigSubId.AsDouble != Convert.ToDouble(value.SubId))
            TrigSubId.DirectAsDouble = Convert.ToDouble(value.SubId);
          // The signal type is stored on the drive as its integer enum value.
          if (TrigWhat.AsDouble != ((int)value.Type))
            TrigWhat.DirectAsDouble = ((int)value.Type);
        }
        finally
        {
          ParameterChangesDetectionEnable();
        }
      }
    }

    ///<summary>
    /// The trigger mode to trigger on.
    ///</summary>
    [XmlIgnore]
    public override DsTriggerModes Mode
    {
      get
      {
        checkDevice();
        TrigMode.UpdateAnyTime(OnlineAccessPriority.PrioHigh);
        return (DsTriggerModes)Enum.ToObject(typeof(DsTriggerModes), Convert.ToInt32(TrigMode.AsDouble)); 
      }
      set
      {
        checkDevice();
        ParameterChangesDetectionDisable();
        try
        {
          if (TrigMode.DirectAsDouble != ((int)value))
          {
            TrigMode.DirectAsDouble = ((int)value);
          }
        }
        finally
        {
          ParameterChangesDetectionEnable();
        }
      }
    }

    ///<summary>
    /// The level to trigger on.
    ///</summary>
    [XmlIgnore]
    public override double Level
    {
      get
      {
        checkDevice();
        return TrigLevel.DirectAsDouble;
      }
      set
      {
        checkDevice();
        ParameterChangesDetectionDisable();
        try
        {
          TrigLevel.DirectAsDouble = value;
        }
        finally
        {
          ParameterChangesDetectionEnable();
        }
      }
    }

    ///<summary>
    /// The time to start the triggering before the triggering point.
    ///</summary>
    [XmlIgnore]
    public override double PreTriggerTime
    {
      get
      {
        checkDevice();
        PreTrig.UpdateAnyTime(OnlineAccessPriority.PrioRealTime);
        // The drive keeps the pre-trigger as a percentage of the recording, so a 200 ms recording
        // with 25 % gives 50 ms.
        return scope.Time.RecordingTime / 100.0 * PreTrig.AsDouble;
      }
      set
      {
        checkDevice();
        ParameterChangesDetectionDisable();
        try
        {
          // Inverse of the getter, so 50 ms of a 200 ms recording is written as 25 %; a recording
          // time of zero gives an infinite or NaN percentage.
          PreTrig.DirectAsDouble = value / scope.Time.RecordingTime * 100.0;
        }
        finally
        {
          ParameterChangesDetectionEnable();
        }
      }
    }

    ///<summary>
    /// The part of the recording before the triggering point, in percent.
    ///</summary>
    [XmlIgnore]
    public override double PreTrigger
    {
      get
      {
        checkDevice();
        PreTrig.UpdateAnyTime(OnlineAccessPriority.PrioRealTime);
        return PreTrig.AsDouble;
      }
      set
      {
        checkDevice();
        ParameterChangesDetectionDisable();
        try
        {
          PreTrig.DirectAsDouble = value;
        }
        finally
        {
          ParameterChangesDetectionEnable();
        }
      }
    }

    ///<summary>
    /// The bit of the zaltaren or USS received telegram to trigger on, if bit trigger is activated
    ///</summary>
    [XmlIgnore]
    public override int TriggerBit
    {
      get
      {
        checkDevice();
        int i = Convert.ToInt32(TrigBit.DirectAsDouble);
        // -1 is reported as bit 0, so callers never see a negative bit number.
        if (i == -1) return 0;
        return i;
      }
      set
      {
        checkDevice();
        ParameterChangesDetectionDisable();
        try
        {
          if (TrigBit.DirectAsDouble != Convert.ToDouble(value))
            TrigBit.DirectAsDouble = Convert.ToDouble(value);
        }
        finally
        {
          ParameterChangesDetectionEnable();
        }
      }
    }

    ///<summary>
    /// True if bit trigger is enabled.
    ///</summary>
    [XmlIgnore]
    public override bool BitTriggerMode
    {
      get
      {
        checkDevice();
        bool me = TrigBitEn.DirectAsInt != 0;
        // With bit trigger enabled, a bit of -1 both cached and on the drive is replaced by 0, so
        // this getter can write to the drive.
        if (me && this.TrigBit.AsInt == -1 && TrigBit.DirectAsInt == -1)
          TrigBit.DirectAsInt = 0;
        return me;
      }
      set
      {
        checkDevice();
        ParameterChangesDetectionDisable();
        try
        {
          // Comparison binds first: returns early when the enable state on the drive already
          // equals value.
          if (TrigBitEn.DirectAsDouble == 1.0 == value)
            return;
          if (value)
          {
            TrigBitEn.DirectAsInt = 1;
            // Enabling also replaces a bit of -1 with 0, matching the getter.
            if (TrigBit.DirectAsInt == -1)
              TrigBit.DirectAsInt = 0;
          }
          else
          {
            TrigBitEn.DirectAsInt = 0;
          }
        }
        finally
        {
          ParameterChangesDetectionEnable();
        }
      }
    }

    ///<summary>
    /// Bit triggering is supported.
    ///</summary>
    public override bool CanBitTrigger
    {
      get
      {
        return true;
      }
    }

    ///<summary>
    ///A signal selection to provide signals for the signal property. The user can select available signals.
    ///</summary>
    [XmlIgnore]
    public override IDsSignals SignalSelection
    {
      get
      {
        checkDevice();
        return Signals;
      }
    }

    /// <summary>
    /// Refreshes the trigger parameters at the given priority; TrigSubId and TrigBitEn are not
    /// included.
    /// </summary>
    public override void Update(OnlineAccessPriority prio)
    {
       checkDevice();
       TrigWhat.Update(prio);
       TrigId.Update(prio);
       TrigMode.Update(prio);
       TrigLevel.Update(prio);
       PreTrig.Update(prio);
       TrigBit.Update(prio);
    }

    protected override string TypeOfId
    {
      get { return "Digital scope trigger"; }
    }
  }
}
