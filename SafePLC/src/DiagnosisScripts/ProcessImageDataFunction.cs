/*
 * Fetches the process data image from a device, choosing how many bytes to read from the device
 * type. The supposed device type is checked first. The connected type is consulted only when the
 * supposed type matches none of the four listed, and anything unmatched falls back to the 220-byte
 * read.
 */
using ConnectionClassLibrary;

using AlneZo;
using LorbeRex;

namespace DiagnosisScripts
{
public class ProcessImageDataFunction 
{
    // "GetData" is reserved word when calling scripts that return byte[]
    public static byte[] GetData(object viewModel, ConnectClass connectClass)
    {
        if (connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", connectClass.DeviceId))
        {
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId), 220);
        }
        else if (connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", connectClass.DeviceId))
        {
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId), 820);
        }
        else if (connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", connectClass.DeviceId))
        {
            // SCP and Modular200 devices first call Get_AWL_Data. They then read the length named
            // by Device_MAX_PROZESSDIAG2.Length for this device instead of a fixed count.
            connectClass.Get_AWL_Data();
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId), DynEnums.ValueOf("Device_MAX_PROZESSDIAG2.Length", connectClass.DeviceId));
        }
        else if (connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", connectClass.DeviceId))
        {
            connectClass.Get_AWL_Data();
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId), DynEnums.ValueOf("Device_MAX_PROZESSDIAG2.Length", connectClass.DeviceId));
        }
        else if (connectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", connectClass.DeviceId))
        {
            // Reached only when the supposed type is none of the four above; a connected Modular
            // device then gets the same 820-byte read as a supposed one.
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId), 820);
        }
        else
        {
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId), 220);
        }       
    }
}
}
