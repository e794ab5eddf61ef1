/*
 * Shows firmware info only while ConnectClass debug mode is on; both arguments are unused.
 */
namespace DiagnosisScripts
{
    using ConnectionClassLibrary;
    using LorbeRex;

    public class FirmwareInfoVisibilityFunction
    {
        public static bool GetVisibility(DataClass dataDoc, ConnectClass connectClass)
        {
            return ConnectClass.DebugMode;
        }
    }
}
