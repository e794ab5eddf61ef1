// More of the wind-energy UDP managers: the service and the channel time-out under the names the
// managers were written with (the manager base used to hold them): the framework's service instance and
// the general parameter access time-out of the channels.
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public partial class WindEnergy_UdpManager
    {
        private IService m_baseService { get { return BService.Instance; } }
        private int BasicTimeout { get { return General_ParaAccess_TimeOut; } }
    }

    public partial class Wind_UdpManager
    {
        private IService m_baseService { get { return BService.Instance; } }
        private int BasicTimeout { get { return General_ParaAccess_TimeOut; } }
    }
}
