/*
 * Reads system information from a connected device as a byte array. Returns null while a
 * system-info command is already queued, or when the sent command does not end in the success
 * state; otherwise it returns the received packet's data.
 */
using ConnectionClassLibrary;

using AlneZo;
using LorbeRex;

namespace DiagnosisScripts
{
public class SystemInfoDataFunction 
{
    // "GetData" is reserved word when calling scripts that return byte[]
    public static byte[] GetData(object viewModel, ConnectClass connectClass)
    {
        if (connectClass.IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", connectClass.DeviceId)))
        {
            return null;
        }

        ConnectionConfig.Command cmd = connectClass.SendCommand(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", connectClass.DeviceId), 0x06, 0);
        if (cmd.State == DynEnums.ValueOf("Command_State.Success", connectClass.DeviceId))
        {
            return cmd.RecievePacket.Data;
        }
        return null;
    }
}
}
