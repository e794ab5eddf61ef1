/*
 * Drives a digital scope's recording through device parameters. Start, Stop and TriggerManually
 * write command values to a control parameter, State reads a status parameter, and two optional
 * parameters expose auto-start and the recording length as a percentage. As in the channel class,
 * the device may be passed to the constructor or found after insertion, and checkDevice resolves
 * the parameter handles on first use. Writes are put between ParameterChangesDetectionDisable and
 * Enable, and the resolved handles are listed so IsContextMember can recognise them by reference.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class x2DsControl : ADsControl
    {
        /// <summary>
        /// Matches by reference against the parameters resolved in the Device setter, and otherwise
        /// falls back to the base class.
        /// </summary>
        public override bool IsContextMember(IDmObject obj)
        {
            foreach (IDmObject o in ControlContextMember)
            {
                if (Object.ReferenceEquals(o, obj))
                    return true;
            }

            return base.IsContextMember(obj);
        }
        List<IDmObject> ControlContextMember = new List<IDmObject>();

        ISubPara paraAutoStart;
        ISubPara paraRecoredSize;
        ISubPara paraState;
        ISubPara paraControl;

        /// <summary>
        /// Only stored and returned by EnableSerial. Nothing else in this class reads it.
        /// </summary>
        bool bEnableSerial = false;
        IParaDevice device;
        bool deviceInstalled = false;

        [System.Xml.Serialization.XmlIgnore]
        public IParaDevice Device
        {
            get
            {
                return device;
            }
            // Expects a non-null device; checkDevice calls it only with one. The state and control
            // lookups are required. The auto-start and record-size lookups are each optional: a
            // failure leaves that handle null, and the Can and Has properties report it.
            set
            {
                deviceInstalled = false;
                device = value;
                ControlContextMember.Clear();
                ControlContextMember.Add
                (
                    paraState = (device[0] as IParaGroup).Parameter(511)[0] as ISubPara
                );
                ControlContextMember.Add
                (
                    paraControl = (device[0] as IParaGroup).Parameter(523)[0] as ISubPara
                );
                try
                {
                    paraAutoStart = (device[0] as IParaGroup).Parameter(508)[3] as ISubPara;
                    if (paraAutoStart != null)
                        ControlContextMember.Add(paraAutoStart);
                }
                catch { /* No auto start available*/ }
                try
                {
                    paraRecoredSize = (device[0] as IParaGroup).Parameter(508)[2] as ISubPara;
                    if (paraRecoredSize != null)
                        ControlContextMember.Add(paraRecoredSize);
                }
                catch { /* No Recorded Time available*/ }
                // Reached only if both required lookups succeeded.
                deviceInstalled = true;
            }
        }

        void checkDevice()
        {
            if (!deviceInstalled && device != null) Device = device;
        }

        /// <summary>
        /// Stores the device without resolving any handles; that is left to checkDevice.
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            device = this.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        public x2DsControl()
            : base("Record control")
        {
        }
        public x2DsControl(IParaDevice device)
            : base("Record control")
        {
            Device = device;
        }

        public override bool EnableSerial
        {
            get
            {
                return bEnableSerial;
            }
            set
            {
                bEnableSerial = value;
            }
        }

        public override void Start()
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // Writes 1 only when the control value differs, then requests a high-priority
                // refresh of the state.
                if (paraControl.DirectAsDouble != 0x01)
                {
                    paraControl.DirectAsDouble = 0x01;
                }

                paraState.Update(OnlineAccessPriority.HighPrio);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        public override void Stop()
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // Writes 0 only while recording is neither done nor idle (the drive reports Ready and
                // Off). Each State read queries the device.
                if (State != DsScopeStates.Ready
                    && State != DsScopeStates.Off)
                {
                    paraControl.DirectAsDouble = 0x00;
                }

                paraState.Update(OnlineAccessPriority.HighPrio);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        public override void TriggerManually()
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // Triggers only in the two waiting states (the drive reports WaitingForTrigger) and
                // otherwise does nothing.
                if (State == DsScopeStates.WaitingForTrigger
                    || State == DsScopeStates.InTimeTriggerTime)
                {
                    // Writes 2. State is read up to twice in the condition, and each read queries
                    // the device.
                    paraControl.DirectAsDouble = 0x02;
                }
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        public override DsScopeStates State
        {
            // Casts the raw state number to DsScopeStates. A number with no named member passes
            // through as a plain number. Any exception, including a failed setup in checkDevice,
            // yields DONTKNOWN.
            get
            {
                try
                {
                    checkDevice();
                    paraState.UpdateAnyTime(OnlineAccessPriority.LowestPrio);
                    return (DsScopeStates)Enum.ToObject(
                        typeof(DsScopeStates),
                        Convert.ToInt32(paraState.DirectAsDouble));
                }
                catch (Exception)
                {
                    return DsScopeStates.DONTKNOWN;
                }
            }
        }

        public override void ReadScopeData(string RecordFilePath)
        {
            checkDevice();
            base.ReadScopeData(RecordFilePath);
        }

        public override bool StartScope()
        {
            checkDevice();
            return base.StartScope();
        }
        public override bool StopScope()
        {
            checkDevice();
            return base.StopScope();
        }
        public override bool GetSimpleScopeState(TimeSpan TimeOut)
        {
            return base.GetSimpleScopeState(TimeOut);
        }
        /// <summary>
        /// Started is cleared whether the base sequence returns or throws.
        /// </summary>
        public override DigitalScopeRecord StartRecordingSequence(TimeSpan TimeOut)
        {
            try
            {
                checkDevice();
                return base.StartRecordingSequence(TimeOut);
            }
            finally
            {
                Started = false;
            }
        }

        bool Started = false;

        /// <summary>
        /// Returns the last record when the state is Ready and stops the scope. In every other case
        /// it returns null.
        /// </summary>
        DigitalScopeRecord CheckState(IDigitalScope scope)
        {
            checkDevice();
            // Acts only while a sequence is started. Idle (Off) at that point means the settings
            // changed mid-recording, and the record is rejected; the record is done at Ready.
            if (Started)
            {
                if (State == DsScopeStates.Off)
                    throw new Exception("Scope setting changed while it was active, record invalid");
                else if (State == DsScopeStates.Ready)
                {
                    // The pause is proposed under a fresh Guid, and the timer is restarted only if
                    // that proposal succeeded.
                    Guid aGuidTimer = Guid.NewGuid();
                    bool paused = false;
                    try
                    {
                        paused = BService.Instance.ProposeHaltTimer(aGuidTimer);
                        // 'Locking' the timer while querying records and stopping
                        DigitalScopeRecord record = scope.GetLastRecord();
                        Stop();
                        return record;
                    }
                    finally
                    {
                        if (paused)
                            BService.Instance.ProposeStartTimer(aGuidTimer);
                    }
                }
            }

            return null;
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool CanStartScopeOnDeviceStartup
        {
            // StartScopeOnDeviceStartup reads and writes paraAutoStart directly, so it needs this
            // to be true.
            get { return paraAutoStart != null; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override bool StartScopeOnDeviceStartup
        {
            get
            {
                return paraAutoStart.DirectAsInt != 0;
            }
            set
            {
                // The requested value is cached before the device write.
                Cache_StartScopeOnDeviceStartup = value;
                paraAutoStart.DirectAsInt = (value ? 1 : 0);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool HasAdjustableMaximumRecordingTime
        {
            get { return paraRecoredSize != null; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override int AdjustableMaximumRecordingTime
        {
            // Scales the raw size to a percentage of IMax. With IMax 2000 and a raw 500, the
            // result is 500 * (100 / 2000) = 25. Any exception, including a missing parameter,
            // returns 100.
            get
            {
                try
                {
                    return Convert.ToInt32(Convert.ToDouble(paraRecoredSize.DirectAsInt) * (100.0f / paraRecoredSize.IMax));
                }
                catch { }
                return 100;
            }
            set
            {
                try { SearchBackward(typeof(IDigitalScope)); }
                catch { }

                // Converts the percentage back to a raw size, never below IMin. With IMax 2000, 25
                // gives 500. With IMin 100, 2 percent would be 40, so 100 is written instead.
                paraRecoredSize.DirectAsInt = Math.Max(paraRecoredSize.IMax * value / 100, paraRecoredSize.IMin);
            }
        }

        protected override string TypeOfId
        {
            get { return "Digital scope control"; }
        }

        /// <summary>
        /// Refreshes only the state parameter.
        /// </summary>
        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            paraState.Update(prio);
        }
    }
}
