/*
 * Drives the scope's recording through two drive sub-parameters: commands are written to
 * paraControl (Start writes 1, Stop writes 0, TriggerManually writes 2), and the resulting state
 * is read back from paraState and cast to DsScopeStates. The Device setter resolves the
 * references, and checkDevice runs it again when OnAfterDmObjectAdded or the parameterless
 * constructor left them unresolved. Each command write is bracketed by
 * ParameterChangesDetectionDisable and ParameterChangesDetectionEnable. An optional record-size
 * sub-parameter, when found, lets callers set the maximum recording time as a percentage of its
 * range. The other IDsControl overrides call checkDevice and defer to the base class.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public class belsabexDsControl : ADsControl
    {
        #region Members
            /// <summary>
            /// Optional; when it is null, HasAdjustableMaximumRecordingTime reports false.
            /// </summary>
            private ISubPara paraRecoredSize;
            private ISubPara paraState, paraControl;
        
            private IParaDevice device;
            private bool deviceInstalled;
            /// <summary>
            /// Compares obj by reference against the state, control and, when found, record-size
            /// references, and otherwise defers to the base class.
            /// </summary>
            public override bool IsContextMember(IDmObject obj)
            {
                foreach (IDmObject ob in ControlContextMember)
                    if (ob == obj)
                        return true;
                return base.IsContextMember(obj);
            }


        #endregion
        #region Properties
            [System.Xml.Serialization.XmlIgnore]
            public virtual IParaDevice Device
            {
                set
                {
                    // Resets the installed flag and the context list before resolving; state and
                    // control are required, while a throwing record-size lookup is swallowed so
                    // the control still installs without it.
                    deviceInstalled = false;
                    device = value;
                    ControlContextMember.Clear();
                    ControlContextMember.Add(paraState = device[0].Parameter(1612)[0]);
                    ControlContextMember.Add(paraControl = device[0].Parameter(1624)[0]);

                    try
                    {
                        paraRecoredSize = device[0].Parameter(1609)[2];
                        if (paraRecoredSize != null)
                            ControlContextMember.Add(paraRecoredSize);
                    }
                    catch { }
                    deviceInstalled = true;
                }
                get { return device; }
            }

            void checkDevice()
            {
                if (!deviceInstalled && device != null)
                    Device = device;
            }

            public override void OnAfterDmObjectAdded()
            {
                base.OnAfterDmObjectAdded();
                device = SearchBackward(typeof (IParaDevice)) as IParaDevice;
                deviceInstalled = false;
            }
            List<IDmObject> ControlContextMember = new List<IDmObject>();
        #endregion

        public belsabexDsControl()
            : base("Record control") { }

        public belsabexDsControl(IParaDevice device)
            : base("Record control")
        {
            Device = device;
        }

        #region IDsControl Member

        public override void Start()
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // Writes 1 only when the current value differs, which avoids a redundant write.
                if (paraControl.DirectAsDouble != 1)
                    paraControl.DirectAsDouble = 1;

                // Refreshes the state at Instant priority right after the command.
                paraState.Update(OnlineAccessPriority.Instant);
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
                // Reading State here refreshes paraState first; 0 is written only when the scope
                // is neither Ready nor MemReset.
                if (State != DsScopeStates.Ready && State != DsScopeStates.MemReset)
                    paraControl.DirectAsDouble = 0;

                paraState.Update(OnlineAccessPriority.Instant);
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
                // A manual trigger is sent only while the scope is waiting for a trigger (the state
                // the drive reports, WaitingForTrigger), and is ignored otherwise.
                if (State == DsScopeStates.WaitingForTrigger)
                    paraControl.DirectAsDouble = 2;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        public override DsScopeStates State
        {
            get
            {
                try
                {
                    checkDevice();
                    paraState.UpdateAnyTime(OnlineAccessPriority.Normal);
                    // The state is read as a double, rounded to int by Convert.ToInt32 and cast,
                    // so a value outside DsScopeStates yields an unnamed enum value.
                    return (DsScopeStates)Enum.ToObject(typeof(DsScopeStates), Convert.ToInt32(paraState.AsDouble));
                }
                catch(Exception)
                {
                    // Any failure, including an unresolved device, is reported as FatalError
                    // instead of being thrown.
                    return DsScopeStates.FatalError;
                }
            }
        }

        public override bool GetSimpleScopeState(TimeSpan TimeOut)
        {
            return base.GetSimpleScopeState(TimeOut);
        }

        /// <summary>
        /// This override and the following ones only ensure the references are resolved before the
        /// base class runs its sequence.
        /// </summary>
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


        public override DigitalScopeRecord StartRecordingSequence(TimeSpan TimeOut)
        {
            checkDevice();
            return base.StartRecordingSequence(TimeOut);
        }

        protected override DigitalScopeRecord CheckState(IDigitalScope scope)
        {
            checkDevice();
            return base.CheckState(scope);
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool HasAdjustableMaximumRecordingTime
        {
            // True only when the optional record-size sub-parameter was found.
            get
            {
                checkDevice();
                return paraRecoredSize != null;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override int AdjustableMaximumRecordingTime
        {
            // Treats value as a percentage of IMax with a floor of IMin: with IMax 1000 and IMin
            // 50, a value of 25 gives 250, and 2 gives 20, which is raised to 50.
            set
            {
                checkDevice();
                try
                {
                    SearchBackward(typeof (IDigitalScope));
                }
                catch{}
                paraRecoredSize.DirectAsInt = Math.Max(paraRecoredSize.IMax * value / 100, paraRecoredSize.IMin);
            }
            get
            {
                try
                {
                    checkDevice();
                    // Converts back to a percentage of IMax, so 250 of 1000 gives 25; any failure,
                    // such as a missing record-size sub-parameter, yields 100.
                    return Convert.ToInt32(Convert.ToDouble(paraRecoredSize.DirectAsInt) * (100 / (float)paraRecoredSize.IMax));
                }
                catch
                { }
                return 100;
            }
        }

        public override bool CanSaveScopeSettings()
        {
            return true;
        }

        #endregion

        #region IUpdatable Member

        protected override string TypeOfId
        {
            get { return "Digital scope control"; }
        }

        /// <summary>
        /// Only the state is refreshed; the control and record-size sub-parameters are not.
        /// </summary>
        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            paraState.Update(prio);
        }
        #endregion
    }
}
