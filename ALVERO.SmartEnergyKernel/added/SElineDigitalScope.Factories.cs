// More of SElineDigitalScope: the factory members that ADigitalScope now asks of a scope. They create
// the same parts as SElineDigitalScope.SetDevice does (the belsabex ones, the SE line trigger).
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public partial class SElineDigitalScope
    {
        public override int ChannelCount
        {
            get { return channelCount; }
        }

        public override IDsSignals Factory_Signals(IParaDevice device)
        {
            return new belsabexDsSignals(device);
        }

        public override IDsChannel Factory_Channel(IParaDevice device, uint ChId)
        {
            return new belsabexDsChannel(device, ChId);
        }

        public override IDsControl Factory_Control(IParaDevice device)
        {
            return new belsabexDsControl(device);
        }

        public override IDsTime Factory_Time(IParaDevice device)
        {
            return new belsabexDsTime(device);
        }

        public override IDsTrigger Factory_Trigger(IParaDevice device)
        {
            return new SElineDsTrigger(device);
        }
    }
}
