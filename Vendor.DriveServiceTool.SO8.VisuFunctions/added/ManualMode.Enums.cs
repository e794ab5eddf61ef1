// Written for the gaps `ControlModes`, `MPRO_PARA_CTRL_OpertationModes`, `CON_SCON_DirLock_Modes` and
// `BackupParameter` of the SO8 manual mode (062 ManualMode): the enums its pages, mode switching and
// speed limits use, with the drive's values as the stacker-crane transmission settings (058) and the
// HF test signals (053) name them, and the parameters saved before the manual mode changes them.
namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    public partial class ManualMode
    {
        /// <summary>
        /// The parameters whose values are saved when the manual mode starts and written back when it
        /// stops: CON_Cfcon, MPRO_CTRL_SEL, MPRO_REF_SEL, CON_REF_Mode (as 058's TransmissionSettings2).
        /// </summary>
        public static uint[] BackupParameter = { 300, 159, 165, 301 };

        /// <summary>The direction lock modes of the speed control (CON_SCON_DirLock, parameter 335).</summary>
        private enum CON_SCON_DirLock_Modes
        {
            OFF = 0,
            NEG = 1,
            POS = 2
        }

        /// <summary>The control modes of the drive (CON_CfgCon), in the order of its list values.</summary>
        private enum ControlModes
        {
            VFCON,
            TCON,
            SCON,
            PCON
        }

        /// <summary>The operation modes written into MPRO_PARA_CTRL.</summary>
        public enum MPRO_PARA_CTRL_OpertationModes : int
        {
            None = 0,
            Standard = 1,
            Homing = 2,
            Jog = 3,
            Reverse = 4
        }
    }
}
