/*
 * Declares a COM-visible, IUnknown-based callback interface with two parameterless notifications,
 * which SMXInterface.SetDeviceEvent takes in.
 */
namespace LorbeRex
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface DeviceEvent
    {
        void OnCompileRequest();
        void OnCloseDialog();
    }
}
