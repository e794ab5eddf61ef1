// Written for the gap `x2DigitalScope`: the digital scope of the x2 (SOC) drives, which builds its parts
// from the x2 scope classes; its channel count is the count of entries of the channel selection
// parameter 509 (x2DsChannel reads channel i at 509[i]).
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class x2DigitalScope : ADigitalScope
    {
        public x2DigitalScope() { }

        public x2DigitalScope(IParaDevice device) : this()
        {
            SetDevice(device);
        }

        public override int ChannelCount
        {
            get { return ((IParaGroup)device[0]).Parameter(509).ChildCount; }
        }

        public override IDsSignals Factory_Signals(IParaDevice device) { return new x2DsSignals(device); }
        public override IDsChannel Factory_Channel(IParaDevice device, uint ChId) { return new x2DsChannel(device, ChId); }
        public override IDsControl Factory_Control(IParaDevice device) { return new x2DsControl(device); }
        public override IDsTime Factory_Time(IParaDevice device) { return new x2DsTime(device); }
        public override IDsTrigger Factory_Trigger(IParaDevice device) { return new x2DsTrigger(device); }
    }
}
