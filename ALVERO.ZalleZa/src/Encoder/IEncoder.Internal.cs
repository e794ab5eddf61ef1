using System.Text;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    /// <summary>
    /// Interface for control encoder.
    /// </summary>
    internal interface IEncoder
    {
        /// <summary>
        /// Pre checks and backup results.
        /// </summary>
        bool PreCheckAndBackup(SmartEnergy oPara);

        /// <summary>
        /// Run calculation.
        /// </summary>
        void RunCalculation(int mode, SmartEnergy oPara);

        /// <summary>
        /// Restore results, after error occure.
        /// </summary>
        void Restore();

        /// <summary>
        /// Show ampere plot.
        /// </summary>
        void ShowPlot(int mode);
    }
}
