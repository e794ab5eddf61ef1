/*
 * Refreshes a diagnosis snapshot: Refresh picks a diagnostic request by device type and stores the
 * returned bytes in Data. Nothing is fetched when the connection is not synced, so Data keeps its
 * previous value, which is null before the first successful refresh.
 */
using ConnectionClassLibrary;
using SafePLC.Core.Interfaces;
using AlneZo;

namespace SafePLC.MVVM.Model.DeviceInterface.Diagnosis
{
    class FunctionBlockM : ObjectM, IDiagnosisTabM
    {
        public byte[] Data { get; private set; }

        public void Refresh(ConnectClass connectClass)
        {
            if (!connectClass.IsSync)
                return;

                                    //DEVICE STUFF
            if (connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", connectClass.DeviceId))
            {
                // Every command code and type value is looked up by key through DynEnums.ValueOf,
                // with the connection's DeviceId passed in.
                Data = connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId),
                                                220);
            }
            else if (connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", connectClass.DeviceId))
            {
                Data = connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId),
                                                820);
            }

                                                //SCP (PSS91,..)
            else if(connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", connectClass.DeviceId))
            {
                // For these device types, Get_AWL_Data is called before the request, and the
                // second GetDiagData argument comes from the Device_MAX_PROZESSDIAG2.Length entry
                // rather than a fixed number.
                connectClass.Get_AWL_Data();

                Data = connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId),
                                                DynEnums.ValueOf("Device_MAX_PROZESSDIAG2.Length", connectClass.DeviceId));
            }
                                                //Modular_200
            else if(connectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", connectClass.DeviceId))
            {
                connectClass.Get_AWL_Data();
                
                Data = connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId),
                                                DynEnums.ValueOf("Device_MAX_PROZESSDIAG2.Length", connectClass.DeviceId));
            }

                                                //connected modular device
            else if(connectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", connectClass.DeviceId))
            {
                // SupposedDeviceType is checked first, and ConnectedDeviceType is compared against
                // the Modular value only when none of its four cases match. Example: an unmatched
                // supposed type with a connected type of Modular passes 820; any other case falls
                // through to 220.
                Data = connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId),
                                                820);
            }

                                                //Ende -> Default
            else
            {
                Data = connectClass.GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", connectClass.DeviceId),
                                                220);
            }
        }
    }
}
