/*
 * Diagnostic read of raw encoder values: sends one FL_PASS1_PICENCODER command through the device
 * connection and returns the received packet data, or null.
 */
using System;
using ConnectionClassLibrary;
using AlneZo;
using static ConnectionClassLibrary.ConnectionConfig;

namespace DiagnosisScripts
{
    public class EncoderRawValuesFunction
    {
        public static byte[] GetData(Object viewModel, ConnectClass connectClass)
        
        {
            // Command codes and states are resolved per device id. If this command is already
            // queued, null is returned instead of sending a second one.
            if (connectClass.IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_PASS1_PICENCODER", connectClass.DeviceId)))
            {
                return null;
            }


            Command command = connectClass.SendCommand(DynEnums.ValueOf("Command_Code.FL_PASS1_PICENCODER", connectClass.DeviceId),
                                (byte)6,//FL_PASS1_PICENCODER L_byLength
                                0);

            // Any state other than Success yields null.
            if (command.State == DynEnums.ValueOf("Command_State.Success", connectClass.DeviceId))
            {
                return command.RecievePacket.Data;
            }

            return null;
        }
    }
}
