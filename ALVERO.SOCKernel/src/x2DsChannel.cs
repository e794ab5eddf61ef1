/*
 * Exposes one channel of a drive's digital scope by mapping its properties onto device parameters:
 * the selected signal, the enable flag, the axis side, the live value, and a block-by-block
 * download of the recorded samples. The device is bound either through the constructor or later:
 * OnAfterDmObjectAdded only stores it, and checkDevice, called first in most members, runs the
 * Device setter once to resolve the parameter handles. Setters put their writes between
 * ParameterChangesDetectionDisable and ParameterChangesDetectionEnable, with the enable in a
 * finally block. The resolved parameter objects are also kept in a list, so IsContextMember can
 * recognise them by reference.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public partial class x2DsChannel : ADsChannel
    {
        /// <summary>
        /// Matches by reference identity against the parameter objects gathered by the Device
        /// setter, so an equal but distinct object does not count. Anything not found there is left
        /// to the base class.
        /// </summary>
        public override bool IsContextMember(IDmObject obj)
        {
            foreach (IDmObject o in ChannelContextMember)
            {
                if (Object.ReferenceEquals(o, obj))
                    return true;
            }

            return base.IsContextMember(obj);
        }

        /// <summary>
        /// Parameter handles filled in by the Device setter. They stay null until it has run, which
        /// is why the members that use them call checkDevice first.
        /// </summary>
        ISubPara RecBlockReady;
        ISubPara ChannelWhat;
        ISubPara ChannelId;
        ISubPara ChannelSubId;
        ISubPara ChannelVal;
        ISubPara RecordSize;
        ISubPara RecBlock;
        ISubPara RecChannel;
        IPara RecData;
        IPara ChannelEn;
        ISubPara yAxis;

        /// <summary>
        /// Signal list set from outside. While it is null, SignalSelection falls back to the
        /// Signals lookup.
        /// </summary>
        IDsSignals signals;
        [System.Xml.Serialization.XmlIgnore]
        public override IDsSignals SignalSelection
        {
            get { return signals == null ? Signals : signals; }
            set { signals = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IDsSignals Signals
        {
            // Uses the direct parent if it is an IDigitalScope, otherwise the nearest one found
            // searching backward, and returns the first IDsSignals beneath that scope. The lookup
            // runs again on every read and is not cached.
            get
            {
                IDigitalScope scope;
                if (this.Parent is IDigitalScope)
                {
                    scope = this.Parent as IDigitalScope;
                }
                else
                {
                    scope = this.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
                }
                return (scope as IDmObject).SearchFirst(typeof(IDsSignals)) as IDsSignals;
            }
        }

        /// <summary>
        /// Only records the device found by searching backward. Because deviceInstalled stays
        /// false, the parameter lookup is left to the next checkDevice call.
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            device = this.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Re-runs the Device setter with the stored device until one run completes. After that
        /// deviceInstalled is true and this does nothing. With a null device the handles stay
        /// unset.
        /// </summary>
        void checkDevice()
        {
            if (!deviceInstalled && device != null) Device = device;
        }

        /// <summary>
        /// Parameter objects this channel uses within the device. The list is rebuilt on each
        /// Device assignment.
        /// </summary>
        List<IDmObject> ChannelContextMember = new List<IDmObject>();
        public x2DsChannel() { }

        bool deviceInstalled = false;
        x2DigitalScope scope;
        IParaDevice device;

        [System.Xml.Serialization.XmlIgnore]
        public virtual IParaDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                // Cleared first, so a null, failed or interrupted assignment leaves the channel
                // not installed and checkDevice will try again.
                deviceInstalled = false;
                device = value;
                if (device == null)
                    return;
                // If the scope search throws, the device is dropped and no handles are resolved.
                try
                {
                    scope = (device as IDmObject).SearchFirst(typeof(IDigitalScope)) as x2DigitalScope;
                }
                catch
                {
                    device = null;
                    return;
                }

                // Channel-specific parameters are indexed by this channel's Id; for example,
                // channel 2 takes sub-parameter [2] of 509, 510, 525, 522 and 528. The
                // record-transfer parameters 513, 514 and 511 use fixed sub-indices, so every
                // channel on the device resolves the same ones. 515 and 527 are kept whole and are
                // indexed later.
                ChannelContextMember.Clear();
                ChannelContextMember.Add
                (
                    ChannelWhat = (device[0] as IParaGroup).Parameter(509)[Id] as ISubPara
                );
                ChannelContextMember.Add
                (
                    ChannelId = (device[0] as IParaGroup).Parameter(510)[Id] as ISubPara
                );
                ChannelContextMember.Add
                (
                    ChannelSubId = (device[0] as IParaGroup).Parameter(525)[Id] as ISubPara
                );
                ChannelContextMember.Add
                (
                    ChannelVal = (device[0] as IParaGroup).Parameter(522)[Id] as ISubPara
                );

                ChannelContextMember.Add
                (
                    yAxis = (device[0] as IParaGroup).Parameter(528)[Id] as ISubPara
                );

                ChannelContextMember.Add(
                    RecordSize = (device[0] as IParaGroup).Parameter(513)[0] as ISubPara
                );
                ChannelContextMember.Add(
                    RecChannel = (device[0] as IParaGroup).Parameter(514)[0] as ISubPara
                );

                ChannelContextMember.Add(
                    RecBlock = (device[0] as IParaGroup).Parameter(514)[1] as ISubPara
                );
                ChannelContextMember.Add(
                    RecData = (device[0] as IParaGroup).Parameter(515)
                );
                ChannelContextMember.Add(
                    ChannelEn = (device[0] as IParaGroup).Parameter(527)
                );

                ChannelContextMember.Add(
                    RecBlockReady = (device[0] as IParaGroup).Parameter(511)[1] as ISubPara
                );

                // Set only after every lookup has run. An exception in a lookup propagates out and
                // leaves it false.
                deviceInstalled = true;
            }
        }
        /// <summary>
        /// Binds the device right away, so the handles are resolved before first use.
        /// </summary>
        public x2DsChannel(IParaDevice device, uint channelIndex)
            : base(channelIndex)
        {
            Device = device;
        }

        /// <summary>
        /// Number of samples fetched per block transfer. Stream splits the record size into blocks
        /// of this many.
        /// </summary>
        static int blockSize = 128;

        public override event StartScope StartTransientRead;
        public override event ProgressScope ProgressTransientRead;
        public override event EndScope EndTransientRead;

        /// <summary>
        /// Adds one warning for each transient-read event that still has subscribers, and changes
        /// nothing else.
        /// </summary>
        public virtual void CheckEvents()
        {
            if (StartTransientRead != null)
                BService.Instance.MessageCollection.AddWarning("Event StartTransientRead active", this);
            if (ProgressTransientRead != null)
                BService.Instance.MessageCollection.AddWarning("Event ProgressTransientRead active", this);
            if (EndTransientRead != null)
                BService.Instance.MessageCollection.AddWarning("Event EndTransientRead active", this);
            // base.CheckEvents(); (the Abstracts base class no longer has it)
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool On
        {
            // Reports off whenever no signal can be resolved, whatever the enable flag holds.
            // Otherwise it reads this channel's entry of ChannelEn. The Signal read itself queries
            // the device.
            get
            {
                checkDevice();
                if (Signal == null)
                    return false;
                else
                    return Convert.ToInt32(ChannelEn[Id].DirectAsDouble) != 0;
            }
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    // The setter treats any nonzero value as on, like the getter. So a stored 2
                    // reads as on, and setting false rewrites it to 0.
                    bool onNow = Convert.ToInt32(ChannelEn[Id].DirectAsDouble) != 0;
                    // Writes only when the state would change, so no redundant write reaches the
                    // device.
                    if (value != onNow)
                    {
                        if (value == true)
                            ChannelEn[Id].DirectAsDouble = 1;
                        else
                            ChannelEn[Id].DirectAsDouble = 0;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override ISignal Signal
        {
            // Refreshes the three selection sub-parameters, then maps Id, SubId and the type
            // number through the signal list. Any exception is logged and the result is null,
            // which On then reports as off.
            get
            {
                ISignal signal = null;
                checkDevice();
                try
                {
                    ChannelId.UpdateAnyTime(OnlineAccessPriority.LowPrio);
                    ChannelSubId.UpdateAnyTime(OnlineAccessPriority.LowPrio);
                    ChannelWhat.UpdateAnyTime(OnlineAccessPriority.LowPrio);
                    signal = Signals.IdToSignal(
                        Convert.ToInt32(ChannelId.AsDouble),
                        Convert.ToInt32(ChannelSubId.AsDouble),
                        (DsSignalTypes)Enum.ToObject(
                            typeof(DsSignalTypes),
                            Convert.ToInt32(ChannelWhat.AsDouble)
                        )
                    );
                }
                catch (Exception exept)
                {
                    BService.Instance.MessageCollection.AddLog(exept);
                }
                return signal;
            }
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    // Null clears the selection by writing 0 to all three parameters.
                    if (value == null)
                    {
                        ChannelWhat.DirectAsInt = 0;
                        ChannelId.DirectAsInt = 0;
                        ChannelSubId.DirectAsInt = 0;
                    }
                    else
                    {
                        // Returns early when the drive already holds this selection. The finally
                        // block still re-enables change detection.
                        if (ChannelWhat.AsInt == (int)value.Type
                            && ChannelId.AsInt == value.Id
                            && ChannelSubId.AsInt == value.SubId)
                            return;
                        ChannelWhat.DirectAsInt = (int)value.Type;
                        ChannelId.DirectAsInt = Convert.ToInt64(value.Id);
                        ChannelSubId.DirectAsInt = Convert.ToInt64(value.SubId);
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override bool RightAxis
        {
            get
            {
                checkDevice();
                // Any positive value means the right axis, in the setter as well.
                return yAxis.DirectAsDouble > 0;
            }
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    // Because any positive value counts as right, setting true over a stored 2
                    // writes nothing, while setting false rewrites any positive value to 0.
                    bool atRightNow = yAxis.DirectAsDouble > 0;
                    if (value == atRightNow)
                        return;
                    else
                    {
                        if (value == true)
                            yAxis.DirectAsDouble = 1;
                        else
                            yAxis.DirectAsDouble = 0;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        public override double[] Stream
        {
            // Downloads the whole recording of this channel. It selects the channel through
            // RecChannel, then for each block writes the block number, waits for the drive, reads
            // RecData, and converts each raw word according to the signal's value type. Signal is
            // read twice here, and each read queries the device.
            get
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    switch (Signal.Type)
                    {
                        case DsSignalTypes.IEC_KB:
                            throw new Exception("Sorry, feature \"recording of IEC61131 variables\" is actually under construction!");

                        default:

                            DsSignalValueTypes signalValueType = Signal.ValueType;

                            // The result has as many entries as the record size reported by the
                            // drive. Zero gives an empty array and skips the block loop, but the
                            // start and end events still fire.
                            int TotalCount = Convert.ToInt32(RecordSize.DirectAsDouble);

                            double[] retVal = new double[TotalCount];

                            if (StartTransientRead != null) StartTransientRead(this);

                            int realCount = 0;

                            RecChannel.AsDouble = Convert.ToDouble(Id);
                            RecChannel.Flush(OnlineAccessPriority.LowPrio);
                            // Ceiling division: 300 samples give 2 full blocks plus a remainder of
                            // 44, so 3 blocks.
                            int totalBlockCount = TotalCount / blockSize;
                            if (TotalCount % blockSize > 0)
                                totalBlockCount++;

                            int dataCounter = 0;
                            for (int BlockCount = 0; BlockCount < totalBlockCount; BlockCount++)
                            {
                                // Percent completed before this block: block 1 of 3 reports 1 *
                                // 100 / 3 = 33. The loop never reports 100.
                                if (ProgressTransientRead != null) ProgressTransientRead(BlockCount * 100 / totalBlockCount, this);

                                RecBlock.AsDouble = Convert.ToDouble(BlockCount);
                                RecBlock.Flush(OnlineAccessPriority.LowPrio);

                                // Each block gets its own five-second limit, counted from the
                                // moment its number was flushed.
                                DateTime timeOut = DateTime.Now + (new TimeSpan(0, 0, 5));

                                // With a ready flag, it polls until the flag reads 0, running
                                // pending work between polls, and throws once the block's limit
                                // has passed. Without the flag it waits a fixed ten rounds of
                                // about 5 ms each.
                                if (RecBlockReady != null)
                                {
                                    // first, let the system wake up
                                    for (int ega = 0; ega < 3; ega++)
                                    {
                                        BService.Instance.DoDefault();
                                        System.Threading.Thread.Sleep(5);
                                    }

                                    while (RecBlockReady.DirectAsInt != 0)
                                    {
                                        for (int ega = 0; ega < 3; ega++)
                                        {
                                            BService.Instance.DoDefault();
                                            System.Threading.Thread.Sleep(3);
                                        }
                                        if (DateTime.Now > timeOut)
                                            throw new Exception(
                                                String.Format("Time out while reading transientdata. Block {0} wasn´t acknowleged", BlockCount)
                                            );
                                    }
                                }
                                else
                                    for (int ega = 0; ega < 10; ega++)
                                    {
                                        BService.Instance.DoDefault();
                                        System.Threading.Thread.Sleep(5);
                                    }

                                // Read only after the wait, so the data follows the block just
                                // selected.
                                RecData.Update(OnlineAccessPriority.MediumPrio);

                                // dataCounter runs across all blocks, so the last block stops at
                                // TotalCount. With 300 samples the third block reads only entries
                                // 0 to 43.
                                for (uint i = 0; i < blockSize && dataCounter < TotalCount; ++i, ++dataCounter)
                                {
                                    switch (signalValueType)
                                    {
                                        // Each case takes the four bytes of the raw integer and
                                        // reinterprets them. The Bo types are read as signed
                                        // 32-bit and the unsigned types as UInt32, so a raw -1
                                        // becomes 4294967295. FLOAT32 is read as an IEEE single.
                                        case DsSignalValueTypes.BoS16:
                                        case DsSignalValueTypes.BoU8:
                                        case DsSignalValueTypes.BoU32:
                                            retVal[realCount++] = BitConverter.ToInt32(
                                                BitConverter.GetBytes(Convert.ToInt32(RecData[i].AsInt)), 0);
                                            break;

                                        case DsSignalValueTypes.U8:
                                        case DsSignalValueTypes.U16:
                                        case DsSignalValueTypes.U32:
                                            retVal[realCount++] = BitConverter.ToUInt32(
                                                BitConverter.GetBytes(Convert.ToInt32(RecData[i].AsInt)), 0);
                                            break;

                                        case DsSignalValueTypes.FLOAT32:
                                            retVal[realCount++] = BitConverter.ToSingle(
                                                BitConverter.GetBytes(Convert.ToInt32(RecData[i].AsInt)), 0);
                                            break;

                                        // Any other value type aborts the download.
                                        // EndTransientRead is then not raised, but the finally
                                        // block still restores change detection.
                                        default:
                                            throw new Exception(
                                                String.Format("Signal value type '{0}' is not supported here", signalValueType)
                                            );
                                    }
                                }
                            }
                            if (EndTransientRead != null) EndTransientRead(this);

                            return retVal;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }
        /// <summary>
        /// Refreshes the live value at normal priority before returning it.
        /// </summary>
        public override double Value
        {
            get
            {
                checkDevice();
                ChannelVal.UpdateAnyTime(OnlineAccessPriority.NormalPrio);
                return ChannelVal.AsDouble;
            }
        }

        protected override string TypeOfId
        {
            get { return "Digital scope channel"; }
        }

        /// <summary>
        /// Refreshes the channel's parameters at the given priority. RecData and RecBlockReady are
        /// left out, since only Stream reads them.
        /// </summary>
        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            ChannelWhat.Update(prio);
            RecBlock.Update(prio);
            RecChannel.Update(prio);
            ChannelId.Update(prio);
            ChannelVal.Update(prio);
            RecordSize.Update(prio);
            ChannelSubId.Update(prio);
            ChannelEn.Update(prio);
            yAxis.Update(prio);
        }


        [System.Xml.Serialization.XmlIgnore]
        bool _closed = false;

    }
}
