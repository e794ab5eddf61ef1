/*
 * Provides an offline four-channel digital scope for the view tests. Its channels, signals, time,
 * trigger and control all live in memory. Create places the scope in a TestDevice's object tree,
 * and the factory overrides supply the in-memory parts. Channels and the trigger find their
 * scope's signal list by walking up that tree. The signals Speed and Current are static and shared
 * by all tests, which compare them by reference. The assembly attribute makes the tests in this
 * assembly run one at a time.
 */
using System;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

// The tests open WinForms controls and share the one service instance, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Scope.Tests
{
    /// <summary>
    /// An offline four-channel scope of the tests, with signals, time and trigger kept in memory,
    /// in the object tree of a test device.
    /// </summary>
    public class TestScope : ADigitalScope
    {
        /// <summary>
        /// The ids 100 and 200, both with sub-id 0, are what IdToSignal matches on.
        /// </summary>
        public static readonly ADsSignal Speed = new ADsSignal { id = 100, subId = 0, name = "Speed", unit = "rpm", description = "Actual speed" };
        public static readonly ADsSignal Current = new ADsSignal { id = 200, subId = 0, name = "Current", unit = "A", description = "Motor current" };

        public static TestScope Create()
        {
            TestDevice device = new TestDevice();
            TestScope scope = new TestScope();
            // Adding the scope to the device makes it part of the object tree that SearchBackward
            // walks from the channels and the trigger.
            device.Add(scope);
            scope.SetDevice(device);
            return scope;
        }

        /// <summary>
        /// Four channels, which is why the views show four channel rows.
        /// </summary>
        public override int ChannelCount { get { return 4; } }
        public override IDsChannel Factory_Channel(IParaDevice device, uint ChId) { return new TestChannel(ChId); }
        public override IDsSignals Factory_Signals(IParaDevice device) { return new TestSignals(); }
        public override IDsControl Factory_Control(IParaDevice device) { return new TestControl(); }
        public override IDsTime Factory_Time(IParaDevice device) { return new TestTime(); }
        public override IDsTrigger Factory_Trigger(IParaDevice device) { return new TestTrigger(); }
    }

    public class TestSignals : ADsSignals
    {
        public TestSignals() : base("Signals") { }
        /// <summary>
        /// Does nothing, because the signal list is fixed.
        /// </summary>
        public override void DetermineSignals() { }
        public override IObjectTreeNode SignalGroupTree { get { return new AObjectTreeNode("Signals"); } }
        /// <summary>
        /// Each read builds a new array, but it always holds the same two static signals.
        /// </summary>
        public override ISignal[] Array { get { return new ISignal[] { TestScope.Speed, TestScope.Current }; } }
        public override ISignal IdToSignal(int Id, int SubId, DsSignalTypes SignalType)
        {
            // Linear search on Id and SubId; SignalType is ignored, and an unknown pair such as
            // 300/0 gives null.
            foreach (ISignal s in Array) if (s.Id == Id && s.SubId == SubId) return s;
            return null;
        }
    }

    public class TestChannel : ADsChannel
    {
        public TestChannel(uint id) : base(id) { }
        public override bool On { get; set; }
        public override ISignal Signal { get; set; }
        /// <summary>
        /// No live data: the stream is empty and the value is always 0.
        /// </summary>
        public override double[] Stream { get { return new double[0]; } }
        public override double Value { get { return 0; } }
        public override IDsSignals SignalSelection
        {
            // Returns the Signals of the nearest IDigitalScope above the channel, or null when
            // there is none; the setter ignores what it is given.
            get { return SearchBackward(typeof(IDigitalScope)) is IDigitalScope s ? s.Signals : null; }
            set { }
        }
        public override bool RightAxis { get; set; }
        public override bool AbortReading { get; set; }
    }

    public class TestTime : ADsTime
    {
        public TestTime() : base("Time") { }
        public override double BaseSamplingTime { get { return 0.125; } }
        /// <summary>
        /// Starts at 0.25, twice the base sampling time of 0.125, so RecordingTime starts at 250.
        /// </summary>
        public override double SamplingTime { get; set; } = 0.25;
        /// <summary>1000 samples a record, so the recording time follows the sampling time.</summary>
        public override double RecordingTime { get { return SamplingTime * 1000; } set { SamplingTime = value / 1000; } }
        /// <summary>
        /// Available memory can be set; the maximum is fixed at 1000.
        /// </summary>
        public override double AvailableRecordingMemory { get; set; } = 1000;
        public override double MaximalRecordingMemory { get { return 1000; } }
    }

    public class TestTrigger : ADsTrigger
    {
        public TestTrigger() : base("Trigger") { }
        /// <summary>
        /// Defaults to Speed, so a new trigger already has a signal.
        /// </summary>
        public override ISignal Signal { get; set; } = TestScope.Speed;
        public override DsTriggerModes Mode { get; set; }
        public override double Level { get; set; }
        public override double PreTriggerTime { get; set; }
        public override double PreTrigger { get; set; }
        public override int TriggerBit { get; set; }
        public override bool BitTriggerMode { get; set; }
        public override bool CanBitTrigger { get { return true; } }
        /// <summary>
        /// The same upward lookup as the channel's; ?. gives null when no scope is found.
        /// </summary>
        public override IDsSignals SignalSelection { get { return (SearchBackward(typeof(IDigitalScope)) as IDigitalScope)?.Signals; } }
    }

    public class TestControl : ADsControl
    {
        /// <summary>
        /// A public field, so a test can read or preset the state directly; it starts Off.
        /// </summary>
        public DsScopeStates state = DsScopeStates.Off;
        /// <summary>
        /// Start, Stop and TriggerManually set WaitForTrigger, Off and Ready without checking the
        /// current state.
        /// </summary>
        public override void Start() { state = DsScopeStates.WaitForTrigger; }
        public override void Stop() { state = DsScopeStates.Off; }
        public override void TriggerManually() { state = DsScopeStates.Ready; }
        public override DsScopeStates State { get { return state; } }
    }
}
