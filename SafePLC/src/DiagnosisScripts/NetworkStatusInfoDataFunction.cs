/*
 * Returns whatever connectClass.GetDiagData yields for one device-specific command code, with 60
 * as the second argument.
 */
using ConnectionClassLibrary;
using AlneZo;


namespace DiagnosisScripts
{
    public class NetworkStatusInfoDataFunction
    {
        public static byte[] GetData(object viewModel, ConnectClass connectClass)
        {
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_HIDDEN_FIRMWARE_PARAMS_ACK", connectClass.DeviceId), 60);
        }
    }
}
