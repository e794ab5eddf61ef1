/*
 * Chooses the scope command code for encoder position data and returns the bytes read over the
 * connection; the axis 2 code is used only when a Compact device is connected and axis 2 is
 * selected.
 */
using ConnectionClassLibrary;

using static AlneZo.DynEnums;

namespace DiagnosisScripts
{
    // Methods need the same name as the file
    public class EncoderPositionDataFunction
    {
        public static byte[] GetData(dynamic viewModel, ConnectClass connectClass)
        {
            int commandCode = connectClass.ConnectedDeviceType == ValueOf("Connected_Device_Type.Compact", connectClass.DeviceId) && viewModel.IDP_Encoder_Position_Axis_Number == 2 ? 
                    ValueOf("Command_Code.FL_SPEED_ENCODER_ACHSE2", connectClass.DeviceId) : ValueOf("Command_Code.FL_SPEED_ENCODER_ACHSE1", connectClass.DeviceId);

            return connectClass.GetScopeData(commandCode);
        }
    }
}
