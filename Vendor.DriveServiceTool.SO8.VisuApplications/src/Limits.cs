using Vendor.DriveServiceTool.ParaApplications;
using System.Windows.Forms;


namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
/// <summary>
/// Appli for Ax limits
/// </summary>
   public partial class Limits : SignedAppli
	{

        /// <summary>
        /// Values are the drive's numeric parameter IDs, so each must match the ID the drive
        /// expects; renaming is harmless but changing a number addresses another parameter.
        /// </summary>
        public enum ParameterList
        {
            /// 0x95   MPRO_DRVCOM_Init
            MPRO_DRVCOM_Init                 = 0x95,
            /// Parameter ID of CON_SCON_ActMax
            CON_SCON_ActMax                    =  338,
            // Parameter ID of CON_FM_FWMode
            CON_FM_FWMode                      =  435,

        };

        /// <summary>
        /// Negative values are error results, zero means done and one means started, so the sign
        /// tells failure from progress.
        /// </summary>
        public enum MPRO_DRVCOM_Init_value
        {
            /// error n°2
            ERROR2 = -2,
            /// error n°1
            ERROR1 = -1,
            DONE   = 0,
            START  = 1 
        };
	}
}
