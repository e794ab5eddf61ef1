/*
 * Fetches raw performance trace bytes from the connected device by sending one command and
 * returning the reply payload, or null when no payload was obtained. Its (viewModel, connection)
 * signature matches the argument pair that DiagnosisTabM.Refresh evaluates its data function with.
 */
using SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis;
using SafePLC.MVVM.Model.Library.Categories;
using ConnectionClassLibrary;
using static ConnectionClassLibrary.ConnectionConfig;
using LorbeRex;
using LorbeRex.Commands;
using Diagnosis;
using AlneZo;

namespace DiagnosisScripts
{
    public class PerformanceTraceFunction
    {
        public static byte[] GetData(object viewModel, ConnectionClassLibrary.ConnectClass connectClass)
        {
            // If this command code is already queued, the method returns null instead of sending a
            // duplicate.
            if (connectClass.IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_PASS1_PT", connectClass.DeviceId)))
                return null;

            ConnectionClassLibrary.ConnectionConfig.Command command = connectClass.SendCommand(DynEnums.ValueOf("Command_Code.FL_PASS1_PT", connectClass.DeviceId), 6, 0);
            if (command.State == DynEnums.ValueOf("Command_State.Success", connectClass.DeviceId))
            {
                // Only a command whose state resolves to Success hands back its received packet
                // data; every other state falls through to null.
                return command.RecievePacket.Data;
            }

            return null;
        }

    }
}
