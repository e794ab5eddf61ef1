// Written for the gap PARA_eAccess_RetVal of the wind-energy channel: the access result a device puts
// into its reply to a parameter read or write. 0 is success, as in the belsabex devices' PARV numbers;
// ERROR_RUNNING is the answer of the communication controller that a write is still being carried out.
namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public enum PARA_eAccess_RetVal
    {
        PARA_eAccess_RetVal_OK = 0,
        PARA_eAccess_RetVal_ERROR_RUNNING = 1,
    }
}
