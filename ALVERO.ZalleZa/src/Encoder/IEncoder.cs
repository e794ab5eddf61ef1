/*
 * Workflow entry points. In Encoder, PreCheckAndBackup must succeed before RunCalculation or
 * Restore, and ShowPlot only checks the mode.
 */
using Vendor.DriveServiceTool.Interfaces;
using SOC = Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    /// <summary>
    /// Interface for APN_MotorParameter Screen
    /// </summary>
    public interface IEncoder
    {

        bool PreCheckAndBackup(SOC.SmartEnergy oPara);

        void Backup();

        void RunCalculation(int mode, SOC.SmartEnergy oPara);

		void Restore();

        void ShowPlot(int mode);
    }
}
