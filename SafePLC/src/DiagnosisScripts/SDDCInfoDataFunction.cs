/*
 * Requests diagnosis data for the SDDC command code, resolved for the connected device's id,
 * passing 60 as the size argument.
 */
using ConnectionClassLibrary;
using AlneZo;

namespace DiagnosisScripts
{
    public class SDDCInfoDataFunction
    {
        public static byte[] GetData(object viewModel, ConnectClass connectClass)
        {
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_DIAG_SDDC", connectClass.DeviceId), 60);
        }
    }
}
