/*
 * Reads analog diagnosis bytes from the connected device by sending one command and returning the
 * received packet's data. It returns null without sending when that command is already queued, and
 * also when the command does not end in the Success state.
 */
using ConnectionClassLibrary;
using AlneZo;


namespace DiagnosisScripts
{
    public class AnalogVoltagesFunction
    {
        public static byte[] GetData(object viewModel, ConnectClass connectClass)
        {
            if (connectClass.IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_PASS1_ANALOG", connectClass.DeviceId)))
            {
                return null;
            }

            var cmd = connectClass.SendCommand(DynEnums.ValueOf("Command_Code.FL_PASS1_ANALOG", connectClass.DeviceId), (byte)6 /* ANALOGBYTES */, 0);
            if (cmd.State == DynEnums.ValueOf("Command_State.Success", connectClass.DeviceId))
            {
                return cmd.RecievePacket.Data;
            }

            return null;
        }

    }
}
