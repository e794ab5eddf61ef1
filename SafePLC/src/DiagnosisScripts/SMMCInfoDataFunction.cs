/*
 * Reads SMMC diagnostic data for a device: the named command code is resolved for the connection's
 * device id and passed to GetDiagData.
 */
using System.Windows;
using ConnectionClassLibrary;
using DeviceInterface;

namespace DiagnosisScripts
{
    public class SMMCInfoDataFunction
    {
        public static byte[] GetData(object viewModel, ConnectClass connectClass)
        {
            return connectClass.GetDiagData(AlneZo.DynEnums.ValueOf(@"Command_Code.FL_DIAG_SMMC", connectClass.DeviceId), 60);
        }
    }
}
