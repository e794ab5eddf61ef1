// Written for two calls of the encoder controls that the contracts no longer hold in that form:
// IParaView.ShutDown() (the parameter view of ParaControlLibrary has it; the controls reach it through
// the IParaView of their appli) and IPara.SubParameter(subId) (the parameter's indexer).
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    public static class ParaViewExtensions
    {
        /// <summary>Shuts the parameter view down, when it is a ParaControlLibrary view.</summary>
        public static void ShutDown(this IParaView view)
        {
            ParaControlLibrary.ParaView paraView = view as ParaControlLibrary.ParaView;
            if (paraView != null) paraView.ShutDown();
        }

        public static ISubPara SubParameter(this IPara para, uint subId)
        {
            return para[subId];
        }
    }
}
