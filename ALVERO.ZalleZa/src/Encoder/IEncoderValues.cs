/*
 * Write-only properties through which callers replace the parameter objects the encoder reads. A
 * replacement made after PreCheckAndBackup is used by the next RunCalculation, while
 * PreCheckAndBackup itself creates new objects and discards earlier replacements.
 */
using Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    /// <summary>
    /// Interface for parameter access
    /// </summary>
    public interface IEncoderValues
    {

        PRam<double> Val_MOT_SNom
        {
            set;
        }

        PRam<double> Val_MOT_CNom
        {
            set;
        }

        PRam<double> Val_CON_SCON_TMax
        {
            set;
        }


        PRam<ushort> Val_MOT_PolePairs
        {
            set;
        }

        PRam<double> Val_MOT_Rstat
        {
            set;
        }

        PRam<double> Val_MOT_Lsig
        {
            set;
        }

        /// <summary>
        /// These three take PRamConst objects, which Encoder builds without a SmartEnergy instance.
        /// </summary>
        PRamConst<double> Val_A0q
        {
            set;
        }

        PRamConst<double> Val_VIRTUELL_a1q
        {
            set;
        }

        PRamConst<double> Val_VIRTUELL_aspiredTorque
        {
            set;
        }

        /// <summary>
        /// Encoder copies exactly 8 elements from this array.
        /// </summary>
        PRamArray<double> Val_MOT_LsigDiff
        {
            set;
        }

        PRam<double> Val_CON_SCON_SMax
        {
            set;
        }

        PRam<double> Val_MOT_FluxNom
        {
            set;
        }

        PRam<double> Val_CON_FM_VRef
        {
            set;
        }
        PRam<double> Val_CON_Voltage
        {
            set;
        }
		PRam<double> Val_CON_ThresholdVoltage
		{
			set;
		}
		/// <summary>
		/// Only its integer part is used as the speed row count.
		/// </summary>
		PRam<double> Val_CON_SpeedRows
        {
            set;
        }

        PRam<ushort> Val_CON_TorqueColumns
        {
            set;
        }


        /// <summary>
        /// SetId and SetIq write into these arrays, which Encoder sizes at 160 elements.
        /// </summary>
        PRamArray<ushort> Val_CON_Id
        {
            set;
        }

        PRamArray<ushort> Val_CON_Iq
        {
            set;
        }

        PRam<double> Val_CON_FM_Imag
        {
            set;
        }
		PRam<double> Val_CON_Hysterese
		{
			set;
		}

	}
}
