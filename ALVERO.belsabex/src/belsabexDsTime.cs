/*
 * Exposes the scope timing settings of a device through two parameters of the device's first
 * group: subindices 0 to 2 of one parameter and subindex 0 of the other. Sampling, recording and
 * base sampling time are stored on the device at 1000 times the property value, so setting 0.002
 * writes 2 and reading 2 returns 0.002. The recording memory value is passed through unscaled.
 * Every accessor calls checkDevice first, which binds the parameters on first use. Writes run with
 * parameter change detection switched off.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.belsabex
{
  public class belsabexDsTime : ADsTime
  {
    public belsabexDsTime()
        : base("Time")
    {
    }

    public belsabexDsTime(IParaDevice device)
        : base("Time")
    {
        this.Device = device;
    }

    /// <summary>
    /// Holds the two bound parameters so that IsContextMember also claims them.
    /// </summary>
    List<IDmObject> TimeContextMember = new List<IDmObject>();
    public override bool IsContextMember(IDmObject obj)
    {
        foreach (IDmObject c in TimeContextMember)
        {
            if (c == obj) return true;
        }
        return base.IsContextMember(obj);
    }

    public override void OnAfterDmObjectAdded()
    {
        base.OnAfterDmObjectAdded();
        // Unlike the constructor path, this always searches for the device again and clears the
        // flag, so the next access binds the parameters anew.
        device = this.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        deviceInstalled = false;
    }

    IPara Time;
    IPara ScopeTS;

    bool deviceInstalled = false;

    IParaDevice device;

    private void checkDevice()
    {
        if ((!deviceInstalled) && (device != null))
        {
            Device = device;
        }
    }


    [XmlIgnore]
    public IParaDevice Device
    {
        get
        {
            return device;
        }
        set
        {
            // If a lookup or cast below throws, the flag stays false and checkDevice retries on
            // the next access.
            deviceInstalled = false;

            device = value;
            this.TimeContextMember.Clear();

            TimeContextMember.Add(Time = (IPara)((IParaGroup)device[0]).Parameter(1609));
            TimeContextMember.Add(ScopeTS = (IPara)((IParaGroup)device[0]).Parameter(1613));
            deviceInstalled = true;
        }
    }

    [XmlIgnore]
    public override double SamplingTime
    {
        set
        {
            checkDevice();

            // The finally block switches detection back on even when the device write throws.
            ParameterChangesDetectionDisable();
            try
            {
                Time[0].DirectAsDouble = value * 1000;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }
        get
        {
            checkDevice();

            return Time[0].DirectAsDouble / 1000;
        }
    }

    [XmlIgnore]
    public override double RecordingTime
    {
        set
        {
            checkDevice();

            ParameterChangesDetectionDisable();
            try
            {
                Time[1].DirectAsDouble = value * 1000;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }
        get
        {
            checkDevice();

            return Time[1].DirectAsDouble / 1000;
        }
    }

    [XmlIgnore]
    public override double AvailableRecordingMemory
    {
        set
        {
            checkDevice();

            ParameterChangesDetectionDisable();
            try
            {
                // Memory is written and read as is, without the factor of 1000 used for the times.
                Time[2].DirectAsDouble = value;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }
        get
        {
            checkDevice();

            return Time[2].DirectAsDouble;
        }
    }

    [XmlIgnore]
    public override double MaximalRecordingMemory
    {
        get
        {
            checkDevice();

            // The maximum is the upper limit of the same subindex that AvailableRecordingMemory
            // uses.
            return Time[2].Max;
        }
    }

    [XmlIgnore]
    public override double BaseSamplingTime
    {
        get
        {
            checkDevice();

            return ScopeTS[0].DirectAsDouble / 1000;
        }
    }

    /// <summary>
    /// Adds lines of the form P1609[sub];"value" for sampling and recording time only. This call
    /// runs checkDevice first.
    /// </summary>
    public override void GetTimeParameterList(ref List<string> _textList)
    {
        checkDevice();
        // Uses the children's own Ids and their text form as read from the device; _textList must
        // not be null.
        _textList.Add(String.Format("P{0}[{1}];\"{2}\"", Time.Id, Time.Childs[0].Id, (Time.Childs[0] as ISubPara).AsString));
        _textList.Add(String.Format("P{0}[{1}];\"{2}\"", Time.Id, Time.Childs[1].Id, (Time.Childs[1] as ISubPara).AsString));
    }

    protected override string TypeOfId
    {
        get { return "Digital scope time"; }
    }

    /// <summary>
    /// Refreshes both parameters at the given priority.
    /// </summary>
    public override void Update(OnlineAccessPriority prio)
    {
        checkDevice();

        Time.Update(prio);
        ScopeTS.Update(prio);
    }
  }
}
