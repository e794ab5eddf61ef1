using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// This class implements a channel of the cline digital scope
    /// </summary>
    public class clineDsChannel : ADsChannel
    {
        /// <summary>
        /// Amount of scope input channels
        /// </summary>
        private const int ChannelCount = 4;

        private enum DSMBits: uint
        {
            /// <summary>
            /// Shift is declared but the bit tests here use only Activ and Is32Bit.
            /// </summary>
            Shift = 31,     // Shift bit count
            Activ = 32,   // Scope bit is active
            Is32Bit = 64  // Is 32 Bit
        }

        /// <summary>
        /// Each table is indexed by channel number 0..3 and maps it to that channel's device
        /// parameter number.
        /// </summary>
        private uint[] ChVal = { (uint) clineDigitalScope.Parameter.DSCH0, (uint) clineDigitalScope.Parameter.DSCH1,
                                 (uint) clineDigitalScope.Parameter.DSCH2, (uint) clineDigitalScope.Parameter.DSCH3 };

        private uint[] ChMode = { (uint) clineDigitalScope.Parameter.DSM0, (uint) clineDigitalScope.Parameter.DSM1,
                                  (uint) clineDigitalScope.Parameter.DSM2, (uint) clineDigitalScope.Parameter.DSM3};

        private uint[] ChId = { (uint) clineDigitalScope.Parameter.DSV0, (uint) clineDigitalScope.Parameter.DSV1,
                                (uint) clineDigitalScope.Parameter.DSV2, (uint) clineDigitalScope.Parameter.DSV3 };

        private bool abortReading;
        private ISubPara pChId;
        private ISubPara pChMode;
        private ISubPara pChVal;
        private List<IDmObject> ChannelContextMember = new List<IDmObject>();
        private IDsSignals signals;

        private bool deviceInstalled;
        private IParaDevice device;
        private bool rightAxis;
        /// <summary>
        /// Stream buffer
        /// </summary>
        private double[] stream;

        public override bool AbortReading
        {
            get { return abortReading; }
            set { abortReading = value; }
        }

        /// <summary>
        /// Test if input is active
        /// </summary>
        /// <returns>true is is active</returns>
        private bool DSMx_IsActiv()
        {
            if (DoUpdateJIT)
            {
                pChMode.Update();
            }
            else
            {
                pChMode.UpdateAnyTime();
            }
            // The Activ flag is bit 5 of the mode word; the Is32Bit flag (bit 6) and other bits
            // are ignored here, so a 32-bit channel still reads as on when this bit is set.
            return (pChMode.AsUnsigned & (ulong)DSMBits.Activ) != 0;
            
        }

        public bool DSMx_Is32Bit()
        {
            if (DoUpdateJIT)
            {
                pChMode.Update();
            }
            else
            {
                pChMode.UpdateAnyTime();
            }
            return (pChMode.AsUnsigned & (ulong)DSMBits.Is32Bit) != 0;
        }

        /// <summary>
        /// Sets the input to active
        /// </summary>
        private void DSMx_SetActiv()
        {
            pChMode.DirectAsUnsigned |= (ulong)DSMBits.Activ;
        }

        /// <summary>
        /// Sets the input to inactive
        /// </summary>
        private void DSMx_ClrActiv()
        {
            pChMode.DirectAsUnsigned &= ~((ulong)DSMBits.Activ);
        }

        /// <summary>
        /// Sets the input to 32 bit
        /// </summary>
        private void DSMx_Set32Bit()
        {
            pChMode.DirectAsUnsigned |= ((ulong)DSMBits.Is32Bit);
        }

        /// <summary>
        /// Sets the input to 16 bit
        /// </summary>
        private void DSMx_Set16Bit()
        {
            pChMode.DirectAsUnsigned &= ~((ulong)DSMBits.Is32Bit);
        }

        /// <summary>
        /// Sets the input to active or inactive
        /// </summary>
        /// <param name="on">new state</param>
        private void DSMx_SetActiv(bool on)
        {
            if (on)
            {
                DSMx_SetActiv();
            }
            else
            {
                DSMx_ClrActiv();
            }
        }

        /// <summary>
        /// Test if there is member in this object
        /// </summary>
        /// <param name="obj">member to test</param>
        public override bool IsContextMember(IDmObject obj)
        {
            foreach (IDmObject member in ChannelContextMember)
            {
                if (member == obj)
                {
                    return true;
                }
            }
            return base.IsContextMember(obj);
        }

        /// <summary>
        /// Initialize instance of type clineDsChannel
        /// </summary>
        public clineDsChannel()
        {
        }

        private clineDigitalScope scope
        {
            get 
            {
                // Returns null if the found scope is not a clineDigitalScope, in which case the
                // setting checks fail with a null reference.
                if (Parent is IDigitalScope)
                    return Parent as clineDigitalScope;
                else
                    return SearchBackward(typeof(IDigitalScope)) as clineDigitalScope;
            }
        }

        /// <summary>
        /// Device association
        /// </summary>
        [XmlIgnore]
        public virtual IParaDevice Device
        {
            get { return device; }
            set
            {
                // Marked uninstalled first so a null device leaves the channel uninstalled and
                // checkDevice retries later.
                deviceInstalled = false;
                device = value;
                if (device != null)
                {
                    // Cleared before refilling so repeated device assignment does not accumulate
                    // stale context members.
                    ChannelContextMember.Clear();
                    // The channel Id indexes the four-entry parameter tables, so it must lie in
                    // 0..3 or this throws.
                    ChannelContextMember.Add(pChId = device[0].Parameter(ChId[Id])[0]);
                    ChannelContextMember.Add(pChMode = device[0].Parameter(ChMode[Id])[0]);
                    ChannelContextMember.Add(pChVal = device[0].Parameter(ChVal[Id])[0]);
                    deviceInstalled = true;
                }
            }
        }

        /// <summary>
        /// Initialize instance dsChannel
        /// </summary>
        /// <param name="device">device owning this scope channel</param>
        /// <param name="channelIndex">Index of channels</param>
        public clineDsChannel(IParaDevice device, uint channelIndex)
            : base(channelIndex)
        {
            Device = device;
        }


        
#region Events
        /// <summary>
        /// Delegate of transient reading start event
        /// </summary>
        /// <param name="scope">Scope which initiated the event</param>
        public override event StartScope StartTransientRead;

        /// <summary>
        /// Delegate of transient reading progress event
        /// </summary>
        /// <param name="scope">Scope which initiated the event</param>
        /// <param name="progress">progess rate between 0.0 and 1.0</param>
        public override event ProgressScope ProgressTransientRead;

        /// <summary>
        /// Delegate of transient reading end event
        /// </summary>
        /// <param name="scope">Scope which initiated the event</param>
        public override event EndScope EndTransientRead;
#endregion

        /// <summary>
        /// Channel on/off
        ///    true: channels is read off the axis before the scope record
        ///    false: Channels is won't be read
        /// </summary>
        [XmlIgnore]
        public override bool On
        {
            get
            {
                checkDevice();
                if (DoUpdateJIT)
                {
                    pChMode.Update();
                }
                else
                {
                    pChMode.UpdateAnyTime(OnlineAccessPriority.Low);
                }
                return DSMx_IsActiv();
            }
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    // Change detection is disabled around the write and re-enabled in finally, so
                    // a refused change through the exception still leaves detection on.
                    scope.CheckForSettingChangeAllowed();
                    DSMx_SetActiv(value);
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        /// <summary>
        /// signal associated with the channel
        ///     null if no signal was associated
        /// </summary>
        [XmlIgnore]
        public override ISignal Signal
        {
            get
            {
                ISignal signal = null;
                checkDevice();
                try
                {
                    if (DoUpdateJIT)
                    {
                        pChId.Update();
                        pChMode.Update();
                    }
                    else
                    {
                        pChId.UpdateAnyTime(OnlineAccessPriority.Low);
                        pChMode.UpdateAnyTime(OnlineAccessPriority.Low);
                    }
                    // The index is looked up in the 16- or 32-bit table chosen by the mode flag,
                    // so the same index can name different signals depending on width.
                    int id = Convert.ToInt32(pChId.AsInt);
                    clineDsSignal.TabID tabId = clineDsSignal.TabID.none;
                    if (DSMx_Is32Bit())
                    {
                        tabId = clineDsSignal.TabID.bit32;
                    }
                    else
                    {
                        tabId = clineDsSignal.TabID.bit16;
                    }
                    signal = (Signals as clineDsSignals).IdToSignal(id, tabId);
                }
                catch (Exception exp)
                {
                    // Any lookup failure is logged and swallowed, so the getter returns null
                    // instead of throwing.
                    BService.Instance.MessageCollection.AddLog(exp);
                }
                return signal;
            }
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    // Clearing the signal also turns the channel off, so a channel is never left
                    // active with index 0.
                    if (value == null)
                    {
                        // Checked before any write, so a running recording rejects the change with
                        // an abort exception and nothing on the device is altered.
                        scope.CheckForSettingChangeAllowed();
                        pChId.DirectAsInt = 0;
                        DSMx_SetActiv(false);
                    }
                    else
                    {
                        scope.CheckForSettingChangeAllowed();
                        if ((value as clineDsSignal).Tab == clineDsSignal.TabID.bit32)
                        {
                            DSMx_Set32Bit();
                        }
                        else
                        {
                            DSMx_Set16Bit();
                        }
                        // The width flag is written before the signal index, so the mode word and
                        // index always describe the same table when the index is set.
                        pChId.DirectAsInt = Convert.ToInt64((value as clineDsSignal).Index);
                    }
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        /// <summary>
        /// The signal is displayed on the other axis
        /// </summary>
        public override bool RightAxis
        {
            get { return rightAxis; }
            set { rightAxis = value; }
        }

        /// <summary>
        /// Channel enabled or not
        /// <br>The channel is enabled if on and any signal is associated</br>
        /// </summary>
        [XmlIgnore]
        public override bool Online 
        {
            get
            {
                return base.Online;
            }
            set
            {
                // The stream is dropped only on an offline-to-online transition, so staying online
                // keeps the last read data.
                if (!Online & value) // set online!
                {
                    stream = null;
                }
                base.Online = value;
            }
        }

        /// <summary>
        /// Stream of the scope channel
        /// </summary>
        public override double[] Stream
        {
            get { return stream; }
        }

        /// <summary>
        /// Stream of the scope channel
        /// </summary>
        public virtual double[] TmdStream
        {
            get
            {
                return stream;
            }
            set
            {
                stream = value;
            }
        }

        /// <summary>
        /// Value of scope channel as read from the device
        /// </summary>
        public override Double Value
        {
            get
            {
                checkDevice();
                if (DoUpdateJIT)
                {
                    pChVal.Update();
                }
                else
                {
                    pChVal.UpdateAnyTime(OnlineAccessPriority.Intermediate);
                }
                clineDsSignal sig = Signal as clineDsSignal;
                // Value dereferences Signal without a null check, so a channel with no resolvable
                // signal throws here rather than returning a number.
                if (sig.Tab == clineDsSignal.TabID.bit32)
                {
                    uint temp = Convert.ToUInt32(pChVal.AsUnsigned);
                    // A 32-bit sample is shifted left 16 before being reinterpreted as signed, so
                    // only the low 16 bits of the raw word survive, placed in the upper half; e.g.
                    // raw 0x0001 becomes 65536 before Q scaling.
                    return (scope.QFormat(
                                Convert.ToInt64(
                                BitConverter.ToInt32(BitConverter.GetBytes((uint)(temp << 16)), 0)),
                                                sig.QFormat) * sig.Norm);
                }
                else
                {
                    ulong temp = pChVal.AsUnsigned;
                    // Values above 65535 are masked to their low 16 bits, so the sign comes only
                    // from bit 15; e.g. 0xFFFF becomes -1 after the Int16 reinterpretation.
                    if (temp > 65535)
                    {
                        temp = (temp & 0xFFFF);
                    }
                    long temp2 = Convert.ToInt64(BitConverter.ToInt16(BitConverter.GetBytes((ushort)temp), 0)); 
                    // The signed raw value is scaled by 2^-QFormat and then by the signal's norm;
                    // e.g. raw -1 with QFormat 15 gives about -0.0000305 before the norm.
                    return (scope.QFormat(temp2, sig.QFormat) * sig.Norm);

                }
            }
        }

        /// <summary>
        /// Add to _textList the names values channel parameters, on line format: "PN[I];"TXT"
        /// </summary>
        /// <param name="_textList">list of lines</param>
        /// <param name="_id">id of the associated parameter</param>
        public override void GetChannelParameterList(ref List<string> _textList, uint _id)
        {
            // Emits mode and signal index lines in the form P<parent>[<id>];"<text>" so the
            // channel setup can be restored.
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", pChMode.Parent.Id, pChMode.Id, pChMode.AsString));
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", pChId.Parent.Id, pChId.Id, pChId.AsString));
        }

        /// <summary>
        /// Gets an descriptive type of this clineDsChannel
        /// </summary>
        protected override string TypeOfId
        {
            get { return "Digital scope channel"; }
        }

        /// <summary>
        /// Refreshes all three channel parameters at the caller's priority regardless of the
        /// just-in-time setting.
        /// </summary>
        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            pChId.UpdateAnyTime(prio);
            pChMode.UpdateAnyTime(prio);
            pChVal.UpdateAnyTime(prio);
        }

        /// <summary>
        /// Gets signals selection
        /// </summary>
        [XmlIgnore]
        public override IDsSignals SignalSelection
        {
            get
            {
                if (signals != null)
                {
                    // An explicitly assigned selection takes precedence over the one found in the
                    // scope tree.
                    return signals;
                }
                return Signals;

            }
            set
            {
                signals = value;
            }
        }

        /// <summary>
        /// Get the collection of the digital scope signal selection 
        /// </summary>
        [XmlIgnore]
        public IDsSignals Signals
        {
            get
            {
                IDigitalScope scope;
                if (Parent is IDigitalScope)
                    scope = Parent as IDigitalScope;
                else
                    scope = SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
                // The scope is taken from the direct parent if it is a scope, otherwise from the
                // nearest ancestor scope.
                return scope.SearchFirst(typeof(IDsSignals)) as IDsSignals;
            }
        }


        /// <summary>
        /// Will be called after the instance was added to any other IADmObject object
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            // Only the field is set here; parameters are bound lazily by checkDevice on first
            // access.
            device = SearchBackward(typeof (IParaDevice)) as IParaDevice;

        }

        private void checkDevice()
        {
            // Binds parameters on first use when a device was found but not yet installed through
            // the Device setter.
            if (!deviceInstalled && device != null)
            {
                Device = device;
            }
        }

    }
}
