/*
 * Maps one digital scope channel onto drive parameters. The Device setter resolves a fixed set of
 * sub-parameters for the channel's Id, and the properties read or write them, refreshing first
 * with UpdateAnyTime or Update depending on DoUpdateJIT. Every public accessor starts with
 * checkDevice, which re-runs the Device setter whenever the references are unresolved, for example
 * after OnAfterDmObjectAdded or construction through the parameterless constructor. Writes are
 * wrapped between ParameterChangesDetectionDisable and ParameterChangesDetectionEnable in
 * try/finally. Stream pulls the recorded samples block by block through the shared record
 * parameters and raises the start, progress and end events around the transfer.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public class belsabexDsChannel : ADsChannel
    {
        #region Members
            
            /// <summary>
            /// Number of samples delivered per RecData request; Stream splits the recording into
            /// size / 128 blocks, rounded up.
            /// </summary>
            static int blockSize = 128;
            
            /// <summary>
            /// Resolved in the Device setter: ChannelWhat, ChannelId, ChannelSubId, ChannelVal and
            /// yAxis are taken at this channel's Id, while RecordSize, RecChannel and RecBlock sit
            /// at fixed indices shared by every channel.
            /// </summary>
            private ISubPara ChannelWhat, ChannelId, ChannelSubId, ChannelVal, RecordSize, RecBlock, RecChannel;
            /// <summary>
            /// Whole parameters rather than sub-parameters: RecData holds one block of recorded
            /// values, and ChannelEn is indexed by Id on each access to reach this channel's enable
            /// entry.
            /// </summary>
            private IPara RecData, ChannelEn;
            private ISubPara yAxis;
        
            private IDsSignals signals;
            /// <summary>
            /// False until the Device setter has resolved every reference; checkDevice uses it to
            /// decide whether to run the setter again.
            /// </summary>
            private bool deviceInstalled;
            private belsabexDigitalScope _scope;
            /// <summary>
            /// Compares obj by reference against the references collected in the Device setter and
            /// otherwise defers to the base class.
            /// </summary>
            public override bool IsContextMember(IDmObject obj)
            {
                foreach (IDmObject ob in ChannelContextMember)
                    if (ob == obj)
                        return true;
                return base.IsContextMember(obj);
            }
        
            IParaDevice device;
            bool abortReading;

        #endregion
        #region Properties
            /// <summary>
            /// Falls back to the Signals lookup while no selection is assigned; assigning null
            /// restores that fallback.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public override IDsSignals SignalSelection { get => signals == null ? Signals : signals; set => signals = value; }
            /// <summary>
            /// Uses the parent when it is a digital scope, otherwise searches backward for one,
            /// then returns the first IDsSignals found under that scope.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public IDsSignals Signals
            {
                get
                {
                    IDigitalScope scope = null;
                    if (Parent is IDigitalScope)
                        scope = Parent as IDigitalScope;
                    else
                        scope = SearchBackward(typeof(IDigitalScope)) as IDigitalScope;

                    return scope.SearchFirst(typeof(IDsSignals)) as IDsSignals;
                }
            }
            List<IDmObject> ChannelContextMember = new List<IDmObject>();
        #endregion

        /// <summary>
        /// Constructor for Serialization
        /// 
        /// Need this constructor to use this class with XmlSerializer
        /// </summary>
        public belsabexDsChannel() { }

        /// <summary>
        /// Looks up the digital scope under the device on first use and caches it; a throwing
        /// lookup is swallowed and leaves null, so the next access tries again.
        /// </summary>
        private belsabexDigitalScope scope
        {
            get
            {
                if (_scope == null)
                    try
                    {
                        _scope = device.SearchFirst(typeof (IDigitalScope)) as belsabexDigitalScope;
                    }
                    catch { }
                return _scope;
            }
        }

        #region IDsChannel Member
        public override event StartScope StartTransientRead;
        public override event ProgressScope ProgressTransientRead;
        public override event EndScope EndTransientRead;

        [System.Xml.Serialization.XmlIgnore]
        public override bool On
        {
            get
            {
                checkDevice();
                // DoUpdateJIT selects which refresh call runs before the read; Signal, RightAxis
                // and Value make the same choice.
                if( !DoUpdateJIT )
                    ChannelEn[Id].UpdateAnyTime();
                else
                    ChannelEn[Id].Update();
                // Any non-zero enable value counts as on.
                return Convert.ToInt32(ChannelEn[Id].AsInt) != 0;
            }
            set
            {
                checkDevice();
                // Detection is suspended during the write, and the finally block re-enables it
                // even when the write throws.
                ParameterChangesDetectionDisable();
                try
                {
                    if( value )
                        ChannelEn[Id].DirectAsInt = 1;

                    else
                        ChannelEn[Id].DirectAsInt = 0;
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
            get
            {
                ISignal signal = null;
                checkDevice();
                try
                {
                    // All three identifying sub-parameters are refreshed at Slow priority before
                    // they are combined.
                    if( !DoUpdateJIT )
                    {
                        ChannelId.UpdateAnyTime(OnlineAccessPriority.Slow);
                        ChannelSubId.UpdateAnyTime(OnlineAccessPriority.Slow);
                        ChannelWhat.UpdateAnyTime(OnlineAccessPriority.Slow);
                    }
                    else
                    {
                        ChannelId.Update();
                        ChannelSubId.Update();
                        ChannelWhat.Update();
                    }
                    // ChannelWhat gives the signal type and ChannelId and ChannelSubId the
                    // identifiers; IdToSignal maps that triple to a signal object.
                    signal = Signals.IdToSignal(Convert.ToInt32(ChannelId.AsInt), Convert.ToInt32(ChannelSubId.AsInt), (DsSignalTypes) Enum.ToObject(typeof (DsSignalTypes), Convert.ToInt32(ChannelWhat.AsInt)));
                }
                catch( Exception err )
                {
                    // Failures are logged, not thrown, so callers get null, which Stream turns
                    // into an empty array.
                    BService.Instance.MessageCollection.AddLog(err);
                }
                return signal;
            }

            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    // Null clears the channel by writing 0 to type, id and sub-id; the early
                    // return still passes through the finally block.
                    if( value == null )
                    {
                        ChannelWhat.DirectAsInt = 0;
                        ChannelId.DirectAsInt = 0;
                        ChannelSubId.DirectAsInt = 0;
                        return;
                    }
                    ChannelWhat.DirectAsInt = (long)value.Type;
                    ChannelId.DirectAsInt = (long)value.Id;
                    ChannelSubId.DirectAsInt = (long)value.SubId;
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

                if( !DoUpdateJIT )
                    yAxis.UpdateAnyTime();
                else
                    yAxis.Update();

                // Any positive value places the channel on the right axis.
                return yAxis.AsInt > 0;
            }
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    if( value )
                        yAxis.DirectAsInt = 1;
                    else
                        yAxis.DirectAsInt = 0;
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        /// <summary>
        /// Polled by Stream before each block and each sample; setting it ends the transfer early,
        /// and the unread entries stay 0.
        /// </summary>
        public override bool AbortReading
        {
            set { abortReading = value; }
            get { return abortReading; }
        }

        public override double[] Stream
        {
            get
            {
                checkDevice();
                ParameterChangesDetectionDisable();

                try
                {
                    // Signal is read from the device once here and can return null.
                    var signal = Signal;
                    if (signal == null)
                        return new double[0];
                    var sigType = signal.Type;
                    // Only IEC61131 is rejected; every other type, including None and unlisted
                    // values, goes through the block transfer.
                    switch (sigType)
                    {
                        case DsSignalTypes.IEC61131: throw new Exception("Sorry, feature \"recording of IEC61131 variables\" is actually under construction!");
                        case DsSignalTypes.None:
                        case DsSignalTypes.ParaSignal:
                        case DsSignalTypes.ScopeToolLib:
                        case DsSignalTypes.Measurement:
                        default:

                            var valType = signal.ValueType;
                            int size = Convert.ToInt32(RecordSize.DirectAsInt);
                            double[] ar = new double[size];
                            int i = 0;

                            if (StartTransientRead != null)
                                StartTransientRead(this);

                            // Selects which channel's data the following block requests return.
                            RecChannel.DirectAsUnsigned = Id;

                            // Rounds the block count up: a size of 300 gives 300 / 128 = 2 with
                            // remainder 44, so 3 blocks, the last of which reads 44 samples.
                            int blockCount = size / blockSize;
                            if (size % blockSize > 0)
                                blockCount++;

                            int m = 0;
                            for (int b = 0; b < blockCount; b++)
                            {
                                if (AbortReading)
                                    break;

                                BService.Instance.DoDefault();

                                // Reports the percentage of blocks already started, so 3 blocks
                                // report 0, 33 and 66.
                                if (ProgressTransientRead != null)
                                    ProgressTransientRead(b * 100 / blockCount, this);

                                // The block index must be written before RecData is refreshed so
                                // that the refresh fetches that block; m carries the sample
                                // position across blocks so the last block stops at size.
                                RecBlock.DirectAsDouble = Convert.ToDouble(b);
                                RecData.Update(OnlineAccessPriority.Normal);
                                for (uint j = 0; j < blockSize && m < size; j++, m++)
                                {
                                    // This break leaves only the inner loop; the outer loop sees
                                    // the flag at the next block and stops too.
                                    if (AbortReading)
                                        break;

                                    // Each raw entry is taken as a 32-bit pattern and
                                    // reinterpreted: signed types keep the sign, unsigned types
                                    // read the same bits as UInt32 (raw -1 becomes 4294967295),
                                    // and Real reads them as a single-precision float.
                                    switch (valType)
                                    {
                                        case DsSignalValueTypes.I16:
                                        case DsSignalValueTypes.I32:
                                        case DsSignalValueTypes.I8:
                                            ar[i++] = BitConverter.ToInt32(BitConverter.GetBytes(Convert.ToInt32(RecData[j].AsInt)), 0);
                                            break;
                                        case DsSignalValueTypes.U16:
                                        case DsSignalValueTypes.U32:
                                        case DsSignalValueTypes.U8:
                                            ar[i++] = BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToInt32(RecData[j].AsInt)), 0);
                                            break;
                                        case DsSignalValueTypes.Real:
                                            ar[i++] = BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToInt32(RecData[j].AsInt)), 0);
                                            break;
                                        default:
                                            throw new Exception("Invalid or none signal value type defined!");
                                    }
                                }
                            }

                            if (EndTransientRead != null)
                                EndTransientRead(this);

                            // The returned array omits the first sample by copying ar[1] to
                            // ar[size-1], so a 300-sample recording yields 299 values.
                            double[] back = new double[ar.Length - 1];
                            for (i = 0; i < ar.Length - 1; i++)
                                back[i] = ar[i + 1];

                            return back;
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        public override double Value
        {
            get
            {
                checkDevice();
                // Outside JIT mode the live value is refreshed at ExtraSlow priority.
                if( !DoUpdateJIT )
                    ChannelVal.UpdateAnyTime( OnlineAccessPriority.ExtraSlow );
                else
                    ChannelVal.Update();

                return ChannelVal.AsDouble;
            }
        }

        /// <summary>
        /// Appends one line per channel setting in the form P&lt;parent id&gt;[&lt;sub
        /// id&gt;];"&lt;value&gt;"; the enable entry is taken at the caller's _id rather than this
        /// channel's Id.
        /// </summary>
        public override void GetChannelParameterList(ref List<string> _textList, uint _id)
        {
            checkDevice();
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", ChannelWhat.Parent.Id, ChannelWhat.Id, ChannelWhat.AsString));
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", ChannelId.Parent.Id, ChannelId.Id, ChannelId.AsString));
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", ChannelSubId.Parent.Id, ChannelSubId.Id, ChannelSubId.AsString));
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", ChannelEn.Id, ChannelEn.Childs[(int)_id].Id, (ChannelEn.Childs[(int)_id] as ISubPara).AsString));
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", yAxis.Parent.Id, yAxis.Id, yAxis.AsString));
        }
        #endregion

        #region IDmObject Member
            [System.Xml.Serialization.XmlIgnore]
            public virtual IParaDevice Device
            {
                set
                {
                    // Clears deviceInstalled first, so a null assignment leaves the channel
                    // uninstalled; if the scope lookup throws, device is dropped too, and
                    // checkDevice then has nothing to retry with.
                    deviceInstalled = false;
                    device = value;
                    if(device != null)
                    {
                        try
                        {
                            _scope = device.SearchFirst(typeof(IDigitalScope)) as belsabexDigitalScope;
                        }
                        catch
                        {
                            device = null;
                            return;
                        }
                    }
                    else
                        return;

                    // Rebuilds the context list from scratch so that repeated assignments do not
                    // accumulate entries.
                    ChannelContextMember.Clear();
                    ChannelContextMember.Add(ChannelWhat = device[0].Parameter(1610)[Id]);
                    ChannelContextMember.Add(ChannelId = device[0].Parameter(1611)[Id]);
                    ChannelContextMember.Add(ChannelSubId = device[0].Parameter(1626)[Id]);
                    ChannelContextMember.Add(ChannelVal = device[0].Parameter(1623)[Id]);
                    ChannelContextMember.Add(yAxis = device[0].Parameter(1629)[Id]);

                    ChannelContextMember.Add(RecordSize = device[0].Parameter(1614)[0]);
                    ChannelContextMember.Add(RecChannel = device[0].Parameter(1615)[0]);
                    ChannelContextMember.Add(RecBlock = device[0].Parameter(1615)[1]);
                    ChannelContextMember.Add(RecData = device[0].Parameter(1616));
                    ChannelContextMember.Add(ChannelEn= device[0].Parameter(1628));

                    // Reached only after every lookup above succeeded; an exception there leaves
                    // the flag false, so the next checkDevice runs the setter again.
                    deviceInstalled = true;
                }

                get { return device; }
            }

            /// <summary>
            /// Re-runs the Device setter with the stored device while the references are
            /// unresolved; does nothing when no device is known.
            /// </summary>
            void checkDevice()
            {
                if( !deviceInstalled && device != null )
                    Device = device;
            }

            /// <summary>
            /// Constructor used by DM to create class instance
            /// </summary>
            /// <param name="device">instance of xlined device class</param>
            /// <param name="channelIndex">index number of the channel</param>
            public belsabexDsChannel(IParaDevice device, uint channelIndex)
                : base(channelIndex)
            {
                // Resolves all parameter references immediately for this channel index.
                Device = device;
            }

            public override void OnAfterDmObjectAdded()
            {
                base.OnAfterDmObjectAdded();
                // Attaches to the nearest device above in the tree and marks the references stale,
                // so the next accessor rebuilds them through checkDevice.
                device = SearchBackward(typeof (IParaDevice)) as IParaDevice;
                deviceInstalled = false;
            }
        #endregion

        #region IUpdatable Member

        protected override string TypeOfId
        {
            get { return "Digital scope channel"; }
        }

        /// <summary>
        /// Refreshes every per-channel and shared sub-parameter plus ChannelEn at the given
        /// priority; RecData is refreshed only block by block inside Stream.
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
        #endregion
    }
}
