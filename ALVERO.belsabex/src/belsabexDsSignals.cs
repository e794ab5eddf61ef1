/*
 * Builds the list of native scope signals of a device from seven array parameters of the device's
 * first group, one parameter per column (id, name, type, description, unit, group, subgroup) and
 * one subindex per signal. The Device setter binds these parameters and counts the signals, and
 * DetermineSignals reads them into ADsSignal objects and a group/subgroup tree. Array,
 * SignalGroupTree, IdToSignal and Update all call checkDevice first, which binds the device and
 * builds the signals on first use. DetermineSignals raises the start, progress and end scope
 * events while it works.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.belsabex
{
  public class belsabexDsSignals : ADsSignals
  {
    public belsabexDsSignals()
        : base("Signals")
    {
    }

    public belsabexDsSignals(IParaDevice Device)
        : base("Signals")
    {
        this.Device = Device;
    }

    /// <summary>
    /// Holds the seven bound parameters so that IsContextMember also claims them; the Device setter
    /// clears and refills it.
    /// </summary>
    List<IDmObject> SignalsContextMember = new List<IDmObject>();
    public override bool IsContextMember(IDmObject obj)
    {
        // Interfaces cannot overload ==, so this is a reference comparison against the bound
        // parameters.
        foreach (IDmObject c in SignalsContextMember)
        {
            if (c == obj) return true;
        }
        return base.IsContextMember(obj);
    }

    public override void OnAfterDmObjectAdded()
    {
        base.OnAfterDmObjectAdded();

        // A device given to the constructor is kept; otherwise the device is searched for backward
        // from this object.
        if (device == null)
        {
            device = this.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
    }

    IPara ValId;
    IPara ValName;
    IPara ValType;
    IPara ValDescription;
    IPara ValUnit;
    IPara ValGroup;
    IPara ValSubGroup;

    bool deviceInstalled = false;
    int signalCount = 0;

    IParaDevice device;

    /// <summary>
    /// Binds the device if that has not succeeded yet, and builds the signals if they do not exist
    /// yet; with no device it does nothing. When the device is already bound but the signals are
    /// missing, only DetermineSignals runs.
    /// </summary>
    private void checkDevice()
    {
        if ((!deviceInstalled || signals == null) && (device != null))
        {
            if (!deviceInstalled) Device = device;
            DetermineSignals();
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
            // The flag stays false if any lookup or cast below throws, so the next checkDevice
            // tries the binding again.
            deviceInstalled = false;

            device = value;
            this.SignalsContextMember.Clear();

            SignalsContextMember.Add(ValId = (IPara)((IParaGroup)device[0]).Parameter(1601));
            SignalsContextMember.Add(ValName = (IPara)((IParaGroup)device[0]).Parameter(1602));
            SignalsContextMember.Add(ValType = (IPara)((IParaGroup)device[0]).Parameter(1603));
            SignalsContextMember.Add(ValDescription = (IPara)((IParaGroup)device[0]).Parameter(1604));
            SignalsContextMember.Add(ValUnit = (IPara)((IParaGroup)device[0]).Parameter(1605));
            SignalsContextMember.Add(ValGroup = (IPara)((IParaGroup)device[0]).Parameter(1606));
            SignalsContextMember.Add(ValSubGroup = (IPara)((IParaGroup)device[0]).Parameter(1607));
            ValName.Update();
            // The count starts at the number of subindices and is cut at the first empty name,
            // taking that child's Id; names "A", "B", "" with Ids 0, 1, 2 give 2 signals.
            signalCount = ValName.ChildCount;
            foreach (ISubPara nameChild in ValName.Childs)
            {
                if (nameChild.AsString == "")
                {
                    signalCount = Convert.ToInt32(nameChild.Id);
                    break;
                }
            }

            deviceInstalled = true;
        }
    }

    public override event StartScope StartScopeIdent;
    public override event ProgressScope ProgressScopeIdent;
    public override event EndScope EndScopeIdent;

    /// <summary>
    /// signals and isignals hold the same objects; isignals is the copy that Array returns.
    /// </summary>
    ADsSignal[] signals;
    ISignal[] isignals;
    AObjectTreeNode signalTree;
    /// <summary>
    /// A field rather than a local, so the loop counter is shared state of this object.
    /// </summary>
    uint index;

    public override void DetermineSignals()
    {
        if (StartScopeIdent != null) StartScopeIdent(this);

        // All seven columns are read fresh before the arrays are built, with progress rising by 10
        // per parameter up to 70.
        ValId.Update();
        if (ProgressScopeIdent != null) ProgressScopeIdent(10,this);
        ValName.Update();
        if (ProgressScopeIdent != null) ProgressScopeIdent(20, this);
        ValType.Update();
        if (ProgressScopeIdent != null) ProgressScopeIdent(30, this);
        ValDescription.Update();
        if (ProgressScopeIdent != null) ProgressScopeIdent(40, this);
        ValUnit.Update();
        if (ProgressScopeIdent != null) ProgressScopeIdent(50, this);
        ValGroup.Update();
        if (ProgressScopeIdent != null) ProgressScopeIdent(60, this);
        ValSubGroup.Update();
        if (ProgressScopeIdent != null) ProgressScopeIdent(70, this);

        

        // Both arrays are sized from the count found when the device was bound. The loop below
        // stops at the first empty name, which matches that count.
        this.signals = new ADsSignal[signalCount];
        this.isignals = new ISignal[signalCount];
        this.signalTree = new AObjectTreeNode(Resource1.Text_Signals);
        AObjectTreeNode ScopeNode;
        // Every signal group is placed under this single scope node of the root tree.
        this.signalTree.Add(ScopeNode = new AObjectTreeNode(Resource1.Text_NativeDigitalScopeSignals));

        for (index = 0; index < ValId.ChildCount; index++) // mehrere Referenzen aufeinander sind durch index gegeben
        {
            // The loop reports progress from 70 towards 100.
            if (ProgressScopeIdent != null) ProgressScopeIdent(
                Convert.ToInt32(Convert.ToDouble(index) * 30 / Math.Max(signalCount, 1) + 70),this);
            if (ValName[index].AsString.Length==0) break;

            AObjectTreeNode group = null;
            // Groups are matched by their displayed text, so two signals with the same group
            // string share one node.
            foreach (AObjectTreeNode gn in ScopeNode.Nodes)
            {
                if (gn.Text == ValGroup[index].AsString)
                {
                    group = gn;
                    break;
                }
            }

            AObjectTreeNode test = null;
            // A new group is created together with the current signal's subgroup, so test is
            // already set for the check below.
            if (group == null)
            {
                group = new AObjectTreeNode(ValGroup[index].AsString);
                test = new AObjectTreeNode(ValSubGroup[index].AsString);
                group.Add(test);
                ScopeNode.Add(group);
            }
            else
            {
                // There is no break here, so if several subgroups carry the same text, the last
                // one wins.
                foreach (AObjectTreeNode sc in group.Nodes)
                {
                    if (sc.Text == ValSubGroup[index].AsString)
                        test = sc;
                }
            }
            // This covers an existing group that does not yet have this subgroup.
            if (test == null)
                group.Add(test = new AObjectTreeNode(ValSubGroup[index].AsString));
            signals[index] = new ADsSignal(device);
            signals[index].groupBranch = test;
            signals[index].description = ValDescription[index].AsString;
            signals[index].name = ValName[index].AsString;
            // An empty or null description falls back to the signal name.
            if (signals[index].description == null ||
                signals[index].description == "")
                signals[index].description = signals[index].name;
            // The id is read as a double; Convert.ToInt32 rounds it to the nearest integer. The
            // type code is converted to uint and then mapped onto DsSignalValueTypes.
            signals[index].id = Convert.ToInt32(ValId[index].AsDouble);
            signals[index].valueType = (DsSignalValueTypes)Enum.ToObject(typeof(DsSignalValueTypes), Convert.ToUInt32(ValType[index].AsDouble));
            signals[index].NativeUnit = ValUnit[index].AsString;
            signals[index].type = DsSignalTypes.native;
        }
        if (EndScopeIdent != null) EndScopeIdent(this);
        // isignals is rebuilt from signals after the end event; any slot the loop did not reach
        // stays null.
        isignals = new ISignal[signals.Length]; for (int k = 0; k < signals.Length; k++) isignals[k] = signals[k];
    }


    // IDsSignals
    [XmlIgnore]
    public override ISignal[] Array
    {
        get
        {
            checkDevice();

            return isignals;
        }
    }

    [XmlIgnore]
    public override IObjectTreeNode SignalGroupTree
    {
        get
        {
            checkDevice();

            return signalTree;
        }
    }

    /// <summary>
    /// For native signals, searches Array linearly for a matching Id and SubId and ignores signals
    /// that throw. For parameter signals, it searches the parameter sets from last to first for
    /// parameter Id with subindex SubId and wraps the result, which is null when nothing matched.
    /// Any other outcome falls through to a warning and a null result.
    /// </summary>
    public override ISignal IdToSignal(int Id, int SubId, Interfaces.DsSignalTypes SignalType)
    {
        try
        {
            checkDevice();

            if (SignalType == DsSignalTypes.native)
            {
                foreach (ISignal sig in this.Array)
                {
                    try
                    {
                        if ((sig.Id == Id) && (sig.SubId == SubId)) return sig;
                    }
                    catch { }
                }
            }
            else if (SignalType == DsSignalTypes.parameter)
            {
                IPara para = null;
                ISubPara subPara = null;
                // The loop stops at the first set, counted from the end, that has both the
                // parameter and the subindex. A set that throws is skipped.
                for (int parSetNr = Device.ParaSets.Length - 1; parSetNr >= 0; parSetNr--)
                {
                    try
                    {
                        if ((para = ((IParaGroup)Device.ParaSets[parSetNr]).Parameter(Convert.ToUInt32(Id))) != null)
                            if ((subPara = para[Convert.ToUInt32(SubId)]) != null) break;
                    }
                    catch { }
                }
                return new ADsSignal(subPara);
            }
        }
        catch { }

        // An Id of 0 or the type none returns null without a warning.
        if (Id != 0 && (SignalType != DsSignalTypes.none))
        {
            Exception Exception = new Exception(String.Format("Signal {0}[{1}] of type '{2}' of device '{3}' is not available", Id, SubId, SignalType, Device));
            BService.Instance.MessageCollection.AddWarning(Exception);
        }
        return null;
    }


    protected override string TypeOfId
    {
        get { return Resource1.Text_NativeDigitalScopeSignals; }
    }

    /// <summary>
    /// The device is bound first, then each column is refreshed at the given priority before the
    /// base update.
    /// </summary>
    public override void Update(OnlineAccessPriority prio)
    {
        checkDevice();

        ValId.Update(prio);
        ValName.Update(prio);
        ValType.Update(prio);
        ValDescription.Update(prio);
        ValUnit.Update(prio);
        ValGroup.Update(prio);
        ValSubGroup.Update(prio);

        base.Update(prio);
    }
  }
}
