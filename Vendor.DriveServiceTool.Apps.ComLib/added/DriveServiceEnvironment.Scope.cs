using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    // The digital-scope calls that the console sample 007 makes and no file declares: channel and
    // trigger signals, start, state, manual trigger, recorded and actual values of a channel.
    public partial class DriveServiceEnvironment
    {
        private IDigitalScope DigitalScope_Get(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
        }

        private ISignal ScopeSignal2ISignal(IDigitalScope scope, ScopeSignal Signal)
        {
            if (Signal == NullSignal)
                return null;
            return scope.Signals.IdToSignal(Signal.Id, Signal.SubId, (DsSignalTypes)Enum.ToObject(typeof(DsSignalTypes), Signal.Type));
        }

        /// <summary>The signal recorded by a channel; NullSignal when it records none.</summary>
        public ScopeSignal DigitalScope_Channel_GetSignal(uint DeviceId, uint Channel)
        {
            return ISignal2ScopeSignal(DigitalScope_Get(DeviceId).Channels[Channel].Signal);
        }

        /// <summary>Sets the signal a channel records; NullSignal switches the channel off.</summary>
        public void DigitalScope_Channel_SetSignal(uint DeviceId, int Channel, ScopeSignal Signal)
        {
            IDigitalScope scope = DigitalScope_Get(DeviceId);
            IDsChannel channel = scope.Channels[Channel];
            channel.Signal = ScopeSignal2ISignal(scope, Signal);
            channel.On = Signal != NullSignal;
        }

        /// <summary>The signal the trigger watches; NullSignal when it has none.</summary>
        public ScopeSignal DigitalScope_Trigger_GetSignal(uint DeviceId)
        {
            IDigitalScope scope = DigitalScope_Get(DeviceId);
            scope.Trigger.Update();
            return ISignal2ScopeSignal(scope.Trigger.Signal);
        }

        public void DigitalScope_Trigger_SetSignal(uint DeviceId, ScopeSignal Signal)
        {
            IDigitalScope scope = DigitalScope_Get(DeviceId);
            scope.Trigger.Signal = ScopeSignal2ISignal(scope, Signal);
        }

        /// <summary>Starts a recording: the scope waits for its trigger.</summary>
        public void DigitalScope_Control_Start(uint DeviceId)
        {
            DigitalScope_Get(DeviceId).Control.Start();
        }

        public void DigitalScope_Control_TriggerManually(uint DeviceId)
        {
            DigitalScope_Get(DeviceId).Control.TriggerManually();
        }

        /// <summary>The scope state as its number (negative: error, 0: off, rising up to ready).</summary>
        public int DigitalScope_Control_GetStatusId(uint DeviceId)
        {
            return (int)DigitalScope_Get(DeviceId).Control.State;
        }

        public string DigitalScope_Control_GetStatusString(uint DeviceId)
        {
            return DigitalScope_Get(DeviceId).Control.State.ToString();
        }

        /// <summary>The samples a channel recorded, read from the device.</summary>
        public double[] DigitalScope_Channel_GetRecord(uint DeviceId, int Channel)
        {
            return DigitalScope_Get(DeviceId).Channels[Channel].Stream;
        }

        /// <summary>The present value of a channel's signal.</summary>
        public double DigitalScope_Channel_GetActualValue(uint DeviceId, uint Channel)
        {
            return DigitalScope_Get(DeviceId).Channels[Channel].Value;
        }
    }
}
