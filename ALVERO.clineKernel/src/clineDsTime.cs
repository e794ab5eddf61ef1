/*
 * Gives the digital scope's sampling and recording time from three device parameters: a sampling
 * multiplier, the base sampling time and the data array size. Sampling time is (multiplier + 1) ×
 * base, and recording time is the number of whole records that fit in the array times the sampling
 * time. Setting either time clamps it, rounds it to a multiplier and writes only that multiplier.
 * Reads refresh all three parameters from the device at most once every two seconds. The owning
 * scope supplies the record size and decides whether a change is allowed.
 */
namespace Vendor.DriveServiceTool.cline {
    using Vendor.DriveServiceTool.Abstracts;
    
    
    public class clineDsTime : ADsTime {

        private Interfaces.ISubPara dstim;
        
        private Interfaces.ISubPara tcts;
        
        private Interfaces.ISubPara dsmsz;
        
        // Time

        private Interfaces.IParaDevice device = null;
        /// <summary>
        /// Shortest interval between two refreshes started by reads. NextUpdateAll begins at
        /// MinValue, so the first read always refreshes.
        /// </summary>
        private System.TimeSpan CylicUpdateAll = new System.TimeSpan(0, 0, 2);
        private System.DateTime NextUpdateAll = System.DateTime.MinValue;
        private bool deviceInstalled = false;

        void CheckForUpdateAll()
        {
            if (System.DateTime.Now > NextUpdateAll)
            {
                UpdateAnyTime();
                NextUpdateAll = System.DateTime.Now + CylicUpdateAll;
            }
        }

        System.Collections.Generic.List<Interfaces.IDmObject> TimeContextMember = new System.Collections.Generic.List<Interfaces.IDmObject>();
        public override bool IsContextMember(Interfaces.IDmObject obj)
        {
            foreach (var contextObj in TimeContextMember)
            {
                if (contextObj == obj)
                    return true;
            }
            return base.IsContextMember(obj);
        }
        /// <summary>
        /// The device is looked up again and the binding is marked stale, so the parameters are
        /// bound again on the next access.
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            device = SearchBackward(typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
            deviceInstalled = false;
        }
        private void checkDevice()
        {
            if (!deviceInstalled)
            {
                if (device != null)
                {
                    this.Device = device;
                }
            }
        }

        /// <summary>
        /// Uses the parent when it is a digital scope; otherwise it searches up the chain. The
        /// as-cast gives null for any other scope type.
        /// </summary>
        private clineDigitalScope scope
        {
            get
            {
                if (this.Parent is Interfaces.IDigitalScope)
                    return this.Parent as clineDigitalScope;
                return SearchBackward(typeof(Interfaces.IDigitalScope)) as clineDigitalScope;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Interfaces.IParaDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                deviceInstalled = false;
                device = value;
                // Time
                //   - DSTIM - Digital scope sampling time in multiple of 'Basic sampling time for digital scope'
                TimeContextMember.Clear();
                TimeContextMember.Add(dstim = ((Interfaces.IParaGroup)device[0]).Parameter(60)[0]);
                //   - TCTS - Basic sampling time for digital scope
                TimeContextMember.Add(tcts = ((Interfaces.IParaGroup)device[0]).Parameter(350)[0]);
                //   - DSMSZ - Size of digital scope data array
                TimeContextMember.Add(dsmsz = ((Interfaces.IParaGroup)device[0]).Parameter(62)[0]);
                deviceInstalled = true;
            }

        }

        // Related Methods
        public clineDsTime()
            : base("Time")
        {

        }

        public clineDsTime(Interfaces.IParaDevice device)
            : base("Time")
        {
            this.Device = device;
        }

        private double MinSamplingTime { get { return BaseSamplingTime * (dstim.Min + 1); } }
        private double MaxSamplingTime { get { return BaseSamplingTime * (dstim.Max + 1); } }

        /// <summary>
        /// The array size is divided by the record size in integers first; for example 1001 / 4
        /// gives 250 records. A record size of 0 is treated as 2.
        /// </summary>
        private double MinRecordingTime { get { int recSize = scope.RecordSize(); if (recSize == 0) recSize = 2; return System.Convert.ToDouble(dsmsz.DirectAsInt / recSize) * (dstim.Min + 1) * BaseSamplingTime; } }
        private double MaxRecordingTime { get { int recSize = scope.RecordSize(); if (recSize == 0) recSize = 2; return System.Convert.ToDouble(dsmsz.DirectAsInt / recSize) * (dstim.Max + 1) * BaseSamplingTime; } }

        [System.Xml.Serialization.XmlIgnore]
        public override double SamplingTime
        {
            get
            {
                checkDevice();
                CheckForUpdateAll();
                return (dstim.AsDouble + 1) * BaseSamplingTime;
            }
            // Example with base 0.001 s: a value of 0.0034 gives 3.4, ceiling 4, which lies 0.6
            // above, so floor 3. Minus one, 2 is written, and reading gives 0.003. A value of
            // 0.0036 gives 4, then 3 is written, so 0.004. The clamp to 65535 comes before the
            // decrement, and a result of 0 is written as 0.
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    if (value > MaxSamplingTime)
                        value = MaxSamplingTime;
                    double calcSamplingTime = value / BaseSamplingTime;
                    //round up, if more than half above, then round down
                    double Rounded = System.Math.Ceiling(calcSamplingTime);
                    if (Rounded - calcSamplingTime > 0.5)
                        Rounded = System.Math.Floor(calcSamplingTime);
                    if (Rounded > 65535)
                        Rounded = 65535;
                    if (Rounded >= 1)
                        Rounded--;
                    // The scope is asked whether changes are allowed only when the multiplier
                    // would actually change.
                    if (dstim.DirectAsDouble != Rounded)
                        (scope as clineDigitalScope).CheckForSettingChangeAllowed();
                    dstim.DirectAsDouble = Rounded;
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override double RecordingTime
        {
            get
            {
                checkDevice();
                CheckForUpdateAll();
                int recSize = scope.RecordSize();
                if (recSize == 0) recSize = 2;
                // For example, an array of 1000 values and a record size of 4 give 250 samples
                // times the sampling time.
                return System.Math.Floor(dsmsz.AsDouble / System.Convert.ToDouble(recSize)) * SamplingTime;
            }
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
                    if (value > MaxRecordingTime)
                        value = MaxRecordingTime;
                    // Converts the time into a sampling time per record, for example 1.0 s with a
                    // size of 1000 and a record size of 4 gives 0.004 s. SamplingTime then does
                    // the rounding.
                    SamplingTime = value / dsmsz.AsDouble * (scope as clineDigitalScope).RecordSize();
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        public override double AvailableRecordingMemory { get { return 0; } set { } }
        public override double MaximalRecordingMemory { get { return 0; } }
        [System.Xml.Serialization.XmlIgnore]
        public override double BaseSamplingTime
        {
            get
            {
                checkDevice(); CheckForUpdateAll(); return MathTools.LogRound(tcts.AsDouble);
            }
        }

        /// <summary>
        /// Adds the multiplier and the array size, each as P&lt;parent
        /// id&gt;[&lt;id&gt;];"&lt;value&gt;". The base sampling time is not listed.
        /// </summary>
        public override void GetTimeParameterList(ref System.Collections.Generic.List<string> _textList)
        {
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", dstim.Parent.Id, dstim.Id, dstim.AsString));
            _textList.Add(string.Format("P{0}[{1}];\"{2}\"", dsmsz.Parent.Id, dsmsz.Id, dsmsz.AsString));
        }

        protected override string TypeOfId { get { return "Digital scope time"; } }

        /// <summary>
        /// Refreshes all three parameters directly, without the two-second limit and without the
        /// base update.
        /// </summary>
        public override void Update(Interfaces.OnlineAccessPriority prio)
        {
            checkDevice();
            dsmsz.Update();
            tcts.Update();
            dstim.Update();
        }
    }
}
#pragma warning restore 1591
