/*
 * Reads hidden firmware parameters from a connected device as a byte array. Returns null for
 * Compact devices, while the same command is still queued, or when the command does not end in the
 * success state.
 */
using ConnectionClassLibrary;

using AlneZo;
using LorbeRex;

namespace DiagnosisScripts
{
public class FirmwareInfoDataFunction 
{
    // "GetData" is reserved word when calling scripts that return byte[]
    public static byte[] GetData(object viewModel, ConnectClass connectClass)
    {            
        if (connectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", connectClass.DeviceId))
        {
            return null;
        }

        // Skipping the request while one is queued keeps repeated calls from stacking the same
        // command.
        if (connectClass.IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_HIDDEN_FIRMWARE_PARAMS", connectClass.DeviceId)))
        {
            return null;
        }

        ConnectionConfig.Command cmd = connectClass.SendCommand(DynEnums.ValueOf("Command_Code.FL_HIDDEN_FIRMWARE_PARAMS", connectClass.DeviceId), 0x06, 0);
        if (cmd.State == DynEnums.ValueOf("Command_State.Success", connectClass.DeviceId))
        {
            return cmd.RecievePacket.Data;
        }
        return null;
    }
}
}
