/*
 * Static diagnosis hooks that each receive a ConnectClass and resolve command codes for its
 * DeviceId through DynEnums.ValueOf. The visibility hook returns true for any input. Two data
 * hooks read bytes through GetDiagData with the value 60. The SMMC hook sends its command itself
 * and returns the received packet data only when the command reports Success.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using ConnectionClassLibrary;
using static ConnectionClassLibrary.ConnectionConfig;
using LorbeRex;
using AlneZo;

namespace DiagnosisScripts
{
	public class SMMCInfoVisibilityFunction
	{
		public static bool GetVisibility(DataClass dataDoc, ConnectClass connectClass)
		{
            return true;
		}
	}

	public class EncoderInterfaceDataFunction
	{
		public static Byte[] GetData(Object viewModel, ConnectClass connectClass)
		{
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PASS1_PICENCODER", connectClass.DeviceId), 60);
		}
	}

    public class SMMCInfoDataDSMDFunction
    {
        public static Byte[] GetData(Object viewModel, ConnectClass connectClass)
        {
            // While the same command is still queued, no second one is sent and null is returned,
            // so callers get no data for this poll instead of a duplicate request.
            if (connectClass.IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_DIAG_SMMC", connectClass.DeviceId)))
                return null;
            Command tempDiag = connectClass.SendCommand(DynEnums.ValueOf("Command_Code.FL_DIAG_SMMC", connectClass.DeviceId), 6);

            // Any state other than Success, resolved for this device, yields null instead of
            // partial packet data.
            if (tempDiag.State == DynEnums.ValueOf("Command_State.Success", connectClass.DeviceId))
            {
                
                return tempDiag.RecievePacket.Data;
            }
            else
                return null;
        }
    }
    
    public class FBusDataFunction
    {
        public static Byte[] GetData(Object viewModel, ConnectClass connectClass)
        {
            return connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.DS_DATADNLOAD_FRAM", connectClass.DeviceId), 60);
        }
    }
}
