/*
 * Decides whether PMT info is shown: true only when the connected device type is Compact or
 * Modular and the data document supports that type's minimum version. Support counts only when
 * IsSupportVersion returns exactly 1, and every other device type gives false.
 */
using SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis;
using SafePLC.MVVM.Model.Library.Categories;
using LorbeRex;
using AlneZo;
using ConnectionClassLibrary;
using Diagnosis;

namespace DiagnosisScripts
{
    public class PmtInfoVisibilityFunction
    {
        public static bool GetVisibility(LorbeRex.DataClass dataDoc, ConnectionClassLibrary.ConnectClass connectClass)
        {
            if (connectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", connectClass.DeviceId) && dataDoc.IsSupportVersion(LorbeRex_Conf.Config.MinPMTInfoVersion_Compact) == 1)
                return true;
            else if (connectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", connectClass.DeviceId) && dataDoc.IsSupportVersion(LorbeRex_Conf.Config.MinPMTInfoVersion_Modular) == 1)
                return true;

            return false;
        }
    }
}
