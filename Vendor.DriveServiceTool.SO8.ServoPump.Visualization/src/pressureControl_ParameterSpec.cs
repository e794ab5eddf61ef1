using ALVERO.ControlLibrary.ControlService;
using ALVERO.ControlLibrary.UserControl;
using ALVERO.ParaControlBasics;
using ALVERO.ParaControlBasics.ParaControlElements;
using Vendor.DriveServiceTool.ParaApplications;
using ALVERO.ControlLibrary.Base.Enums;
using ALVERO.ParaControlBasics.Base;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class PressureControl : SignedAppli
    {
        /// <summary>
        /// Each member's value is the drive parameter number it addresses, so HYD_Cfg must stay
        /// 2840 to reach the pressure-control configuration.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Konfiguration Druckregelung
            ///  0 (PressCon_nPump) : Druckregelung mit der von der übergeordneten Steuerung vorgegebenen Drehzahl.
            ///  1 (PressCon_VolFlow) : Druckregelung mit dem von der übergeordneten Steuerung vorgegebenen Fördervolumenstrom. 
            /// </summary>
            HYD_Cfg = 2840
        }

        public enum HYD_Cfg_value
        {
            /// <summary>
            /// These values are the raw settings written to HYD_Cfg; the numbers must match the
            /// existing comment, 0 for speed-based and 1 for flow-based control.
            /// </summary>
            PressCon_nPump = 0,
            PressCon_VolFlow = 1
        }
    }
}
