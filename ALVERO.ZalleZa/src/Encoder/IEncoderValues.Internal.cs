/*
 * Groups typed handles to drive parameters for the encoder code. Motor data, controller speed and
 * torque limits, flux and voltage reference, voltage threshold with hysteresis, and table sizes
 * are single PRam values. A0q and the two VIRTUELL entries are PRamConst, and LsigDiff, Id and Iq
 * are PRamArray.
 */
using System.Text;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    internal interface IEncoderValues
    {

        PRam<double> Val_MOT_SNom { get; set; }
        PRam<double> Val_MOT_CNom { get; set; }
        PRam<ushort> Val_MOT_PolePairs { get; set; }
        PRam<double> Val_MOT_Rstat { get; set; }
        PRam<double> Val_MOT_Lsig { get; set; }

        PRamConst<double> Val_A0q { get; set; }
        PRamConst<double> Val_VIRTUELL_a1q { get; set; }
        PRamConst<double> Val_VIRTUELL_aspiredTorque { get; set; }

        PRamArray<double> Val_MOT_LsigDiff { get; set; }
        PRam<double> Val_CON_SCON_SMax { get; set; }
        PRam<double> Val_CON_SCON_TMax { get; set; }

        PRam<double> Val_MOT_FluxNom { get; set; }
        PRam<double> Val_CON_FM_VRef { get; set; }

        PRam<double> Val_CON_Voltage { get; set; }
        PRam<double> Val_CON_ThresholdVoltage { get; set; }
        PRam<double> Val_CON_Hysterese { get; set; }

        /// <summary>
        /// The row count is typed as double, while the column count and the Id and Iq arrays hold
        /// ushort values.
        /// </summary>
        PRam<double> Val_CON_SpeedRows { get; set; }
        PRam<ushort> Val_CON_TorqueColumns { get; set; }
        PRamArray<ushort> Val_CON_Id { get; set; }
        PRamArray<ushort> Val_CON_Iq { get; set; }
        PRam<double> Val_CON_FM_Imag { get; set; }
    }

}
