using ConnectionClassLibrary;
using LorbeRex;

namespace DiagnosisScripts
{
    /// <summary>
    /// Checks whether "Blink Device" must be visualized
    /// </summary>
    public class BlinkDeviceVisibilityFunction
    {
        /// <summary>
        /// Returns true if "Blink Device" must be visualized, false Otherwise
        /// </summary>
        public static bool GetVisibility(DataClass dataDoc, ConnectClass connectClass)
        {
            // Depends only on the global Config flag, and both arguments are ignored.
            return LorbeRex_Conf.Config.BlinkDeviceActivate;
        }
    }
}
