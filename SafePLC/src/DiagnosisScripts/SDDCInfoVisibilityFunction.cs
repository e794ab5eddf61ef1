/*
 * Shows SDDC info according to the configuration's SDDCInfoActivate flag; both arguments are
 * unused.
 */
namespace DiagnosisScripts
{
    using ConnectionClassLibrary;
    using LorbeRex;

    public class SDDCInfoVisibilityFunction
    {
        public static bool GetVisibility(DataClass dataDoc, ConnectClass connectClass)
        {
            return LorbeRex_Conf.Config.SDDCInfoActivate;
        }
    }
}
