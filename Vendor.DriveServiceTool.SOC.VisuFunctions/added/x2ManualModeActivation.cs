// Written for a gap of x2ManualMode: Activatex2ManualMode, which Startx2ManualMode calls once
// StoreActualSetting has saved the BackupParameter values that Stopx2ManualMode restores. It hands
// the axis' control and reference selection to the parameters (MPRO_CTRL_SEL and MPRO_REF_SEL = PARA),
// so that the view's control word P.2268 drives the axis.
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2ManualMode : SingedSimpleAppli
    {
        private void Activatex2ManualMode()
        {
            ParameterChangesDetectionDisable();
            try
            {
                BService.Instance.MessageCollection.AddLog("Activating manual mode", axis);

                axis.RelocatedParameter((uint)ParameterList.MPRO_CTRL_SEL)[0].DirectAsDouble = (int)MPRO_CTRL_SEL_Modes.PARA;
                axis.RelocatedParameter((uint)ParameterList.MPRO_REF_SEL)[0].DirectAsDouble = (int)MPRO_REF_SEL_Modes.PARA;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }
    }
}
