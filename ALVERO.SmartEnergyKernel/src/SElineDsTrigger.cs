/*
 * Maps a generic digital-scope trigger onto parameters of a drive device. The Device setter binds
 * eight sub-parameters from the device's first parameter group, plus the device's digital scope,
 * into fields and into TriggerContextMember, which IsContextMember checks before deferring to the
 * base class. Every accessor first calls checkDevice, which binds the device found by
 * OnAfterDmObjectAdded if binding has not yet succeeded. Setters wrap their writes in
 * ParameterChangesDetectionDisable and ParameterChangesDetectionEnable, with the enable in a
 * finally block so detection resumes even when a write throws. The trigger signal is stored as
 * three parameters (id, sub id, type) and resolved through the scope's IDsSignals.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

[System.Serializable]
public class SElineDsTrigger : ADsTrigger
{
    /// <summary>
    /// Matches obj by reference against the bound parameters and the scope; the list is empty until
    /// Device has been assigned, so before that only the base class decides.
    /// </summary>
    public override bool IsContextMember(IDmObject obj)
    {
        foreach (IDmObject i in TriggerContextMember)
            if (i == obj)
                return true;
        return base.IsContextMember(obj);
    }

    /// <summary>
    /// Filled only by the Device setter and cleared at its start, so it holds the nine objects of
    /// the most recently bound device.
    /// </summary>
    System.Collections.Generic.List<IDmObject> TriggerContextMember = new System.Collections.Generic.List<IDmObject>();

    ISubPara TrigWhat;
    ISubPara TrigId;
    ISubPara TrigSubId;
    ISubPara TrigMode;
    ISubPara TrigLevel;
    ISubPara PreTrig;
    ISubPara TrigBit;
    ISubPara TrigBitEn;
    IDigitalScope scope;
    /// <summary>
    /// Becomes true only after every lookup in the Device setter has succeeded; if one throws it
    /// stays false and checkDevice tries again on the next access.
    /// </summary>
    bool deviceInstalled = false;

    IParaDevice device;

    /// <summary>
    /// This constructor leaves the parameters unbound; they are bound later through
    /// OnAfterDmObjectAdded and checkDevice.
    /// </summary>
    public SElineDsTrigger()
        : base("Trigger")
    { 
    
    }

    public SElineDsTrigger(IParaDevice device)
        : base("Trigger")
    {
        Device = device;
    }

    public override void OnAfterDmObjectAdded()
    {
        base.OnAfterDmObjectAdded();
        // Only records the nearest IParaDevice ancestor; binding of the parameters waits until the
        // first property access.
        device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    void checkDevice()
    {
        // Binds at most once per successful assignment: after that deviceInstalled is true and
        // later calls do nothing.
        if (!deviceInstalled && device != null)
            Device = device;
    }

    [System.Xml.Serialization.XmlIgnore]
    public IDsSignals Signals
    {
        get
        {
            IDigitalScope oscope = null;

            // Prefers the direct parent, otherwise walks up to the nearest IDigitalScope ancestor;
            // the signal list is the first IDsSignals found under that scope.
            if (Parent is IDigitalScope)
                oscope = Parent as IDigitalScope;
            else
                oscope = SearchBackward(typeof(IDigitalScope)) as IDigitalScope;

            return oscope.SearchFirst(typeof(IDsSignals)) as IDsSignals;
        }
    }

    #region ADsTrigger Members

    [System.Xml.Serialization.XmlIgnore]
    public IParaDevice Device
    {
        get
        {
            return device;
        }
        set
        {
            // Reset first so that an exception in any lookup below leaves the trigger marked as
            // unbound.
            deviceInstalled = false;
            device = value;
            TriggerContextMember.Clear();

            // Each parameter is taken from the device's first group, using the first sub-parameter
            // of each requested number.
            TriggerContextMember.Add(TrigWhat = ((IParaGroup)device[0]).Parameter(1617)[0]);
            TriggerContextMember.Add(TrigId = ((IParaGroup)device[0]).Parameter(1618)[0]);
            TriggerContextMember.Add(TrigSubId = ((IParaGroup)device[0]).Parameter(1627)[0]);
            TriggerContextMember.Add(TrigMode = ((IParaGroup)device[0]).Parameter(1619)[0]);
            TriggerContextMember.Add(TrigLevel = ((IParaGroup)device[0]).Parameter(1620)[0]);
            TriggerContextMember.Add(PreTrig = ((IParaGroup)device[0]).Parameter(1621)[0]);
            TriggerContextMember.Add(TrigBit = ((IParaGroup)device[0]).Parameter(1622)[0]);
            TriggerContextMember.Add(TrigBitEn = ((IParaGroup)device[0]).Parameter(1625)[0]);
            // The scope is added to the context list as well, so IsContextMember matches it too.
            TriggerContextMember.Add(scope = device.SearchFirst(typeof(IDigitalScope)) as IDigitalScope);
            deviceInstalled = true;
        }
    }

    [System.Xml.Serialization.XmlIgnore]
    public override ISignal Signal
    {
        get
        {
            checkDevice();
            //Update all paras because is shared with other scope channels
            TrigId.UpdateAnyTime();
            TrigSubId.UpdateAnyTime();
            // Each double is converted with Convert.ToInt32, which rounds to the nearest integer;
            // the type value is then cast to DsSignalTypes, so a stored 2.0 yields the enum member
            // whose value is 2.
            TrigWhat.UpdateAnyTime();
            //return the trigger signal
            return Signals.IdToSignal(
                Convert.ToInt32(TrigId.AsDouble),
                Convert.ToInt32(TrigSubId.AsDouble),
                (DsSignalTypes)Enum.ToObject(typeof(DsSignalTypes), Convert.ToInt32(TrigWhat.AsDouble)));
        }
        set
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // A null signal clears the selection by writing 0 to all three parameters; the
                // finally block still runs after the early return.
                if (value == null)
                {
                    TrigId.AsInt = 0;
                    TrigSubId.AsInt = 0;
                    TrigWhat.AsInt = 0;
                    return;
                }
                // The values are refreshed first so each comparison below is made against the
                // current device value, and only the parameters that differ are written.
                TrigId.Update();
                TrigSubId.Update();
                TrigWhat.Update();
                if (TrigId.AsDouble != Convert.ToDouble(value.Id))
                    TrigId.DirectAsDouble = Convert.ToDouble(value.Id);
                if (TrigSubId.AsDouble != Convert.ToDouble(value.SubId))
                    TrigSubId.DirectAsDouble = Convert.ToDouble(value.SubId);
                // The stored type is compared with the enum's integer value.
                if (TrigWhat.AsDouble != (int)value.Type)
                    TrigWhat.DirectAsDouble = (int)value.Type;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }
    }

    [System.Xml.Serialization.XmlIgnore]
    public override DsTriggerModes Mode
    {
        get
        {
            checkDevice();
            TrigMode.UpdateAnyTime(OnlineAccessPriority.Normal);
            return (DsTriggerModes)Enum.ToObject(typeof(DsTriggerModes), Convert.ToInt32(TrigMode.AsDouble));
        }
        set
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // Writes only when the stored mode differs from the requested one.
                if (TrigMode.DirectAsDouble != (int)value)
                    TrigMode.DirectAsDouble = (int)value;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }
    }

    [System.Xml.Serialization.XmlIgnore]
    public override double Level
    {
        get
        {
            checkDevice();
            // Returns the stored value directly, without the update call that Mode and
            // PreTriggerTime make first.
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
    /// <summary>
    /// seconds trigger pretrigger  on channe
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public override double PreTriggerTime
    {
        get
        {
            checkDevice();
            // PreTriggerTime and PreTrigger read and write the same parameter.
            PreTrig.UpdateAnyTime();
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
    [System.Xml.Serialization.XmlIgnore]
    public override double PreTrigger
    {
        get
        {
            checkDevice();
            PreTrig.UpdateAnyTime();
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

    [System.Xml.Serialization.XmlIgnore]
    public override int TriggerBit
    {
        get
        {
            checkDevice();
            int resu = Convert.ToInt32(TrigBit.DirectAsDouble);
            // A stored -1 is reported as bit 0; any other value is returned after rounding.
            if (resu == -1)
                return (0);
            return resu;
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

    [System.Xml.Serialization.XmlIgnore]
    public override bool BitTriggerMode
    {
        get
        {
            checkDevice();
            // Any nonzero stored value counts as enabled.
            return TrigBitEn.DirectAsDouble != 0;
        }
        set
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // The comparison is against exactly 1, so a stored 2 reads as enabled in the
                // getter but is rewritten to 1 when true is assigned.
                if ((TrigBitEn.DirectAsDouble == 1) != value)
                {
                    if (value)
                        TrigBitEn.DirectAsDouble = 1;
                    else
                        TrigBitEn.DirectAsDouble = 0;
                }
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }
    }

    public override bool CanBitTrigger
    {
        // Always true for this trigger.
        get { return true; }
    }

    protected override string TypeOfId
    {
        get { return "Digital scope trigger"; }
    }

    [System.Xml.Serialization.XmlIgnore]
    public override IDsSignals SignalSelection
    {
        get
        {
            checkDevice();
            return Signals;
        }
    }

    /// <summary>
    /// Refreshes TrigWhat, TrigId, TrigMode, TrigLevel, PreTrig and TrigBit using the caller's
    /// priority.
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

    #endregion
}
