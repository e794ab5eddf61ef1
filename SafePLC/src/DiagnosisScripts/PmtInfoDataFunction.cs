/*
 * Reads a data block from the connected device by sending the DS_DNLDATABLOCK_CRC command code
 * resolved for the connection's device ID.
 */
using ConnectionClassLibrary;
using AlneZo;
using SafePLC.Core.Diag;

namespace DiagnosisScripts
{
  public class PmtInfoDataFunction
  {
    public static byte[] GetData(object viewModel, ConnectClass connectClass)
    {
      return connectClass.Download(DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_CRC", connectClass.DeviceId), 0);
    }
  }
}
