/*
 * Returns visibility true only when IsSupportVersion gives exactly 1 for
 * LorbeRex_Conf.Config.MinPRFSMFVersion.
 */
using ConnectionClassLibrary;
using LorbeRex;
using AlneZo;


namespace DiagnosisScripts
{
    public class PrfSmfVisibilityFunction
    {
        public static bool GetVisibility(DataClass dataDoc, ConnectClass connectClass)
        {
            return dataDoc.IsSupportVersion(LorbeRex_Conf.Config.MinPRFSMFVersion) == 1;
        }
    }
}
