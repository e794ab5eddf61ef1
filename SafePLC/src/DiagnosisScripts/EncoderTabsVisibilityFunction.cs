using ConnectionClassLibrary;
using LorbeRex;

namespace DiagnosisScripts
{
    /// <summary>
    /// Checks whether encoders must be visualized
    /// </summary>
    public class EncoderTabsVisibilityFunction
    {
        /// <summary>
        /// Returns true if encoder data must be visualized, false Otherwise
        /// </summary>
        public static bool GetVisibility(DataClass dataDoc, ConnectClass connectClass)
        {
            // The encoder tabs are shown unless the device startup parameters turn the encoder
            // diagnosis off.
            return !dataDoc.MyParentClass.StartupParameter.DisableDiagnosisEncoders;
        }
    }
}
