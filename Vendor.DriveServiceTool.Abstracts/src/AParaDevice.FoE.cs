using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract partial class AParaDevice
    {
        /// <summary>
        /// Builds the FoE archive from the device. A device that can (Can_FoE_BuildArchive)
        /// overrides this; the base device cannot.
        /// </summary>
        public virtual void Create_FoE_Archive_Online(bool Firmware, bool BIOS, bool deviceSetting, bool supplyUnit,
            bool[] axis, string outFileName, string[] axisFileNames = null, IProgressView cumulative = null,
            IProgressView details = null, double perCentAll = 100)
        {
            throw new NotSupportedException(string.Format("Device '{0}' cannot build an FoE archive", this));
        }

        /// <summary>
        /// Builds the FoE archive from files. A device that can (Can_FoE_BuildArchive)
        /// overrides this; the base device cannot.
        /// </summary>
        public virtual void Create_FoE_Archive_Offline(bool Firmware, bool BIOS, bool deviceSetting, bool supplyUnit,
            bool[] axis, string TftpFwArchive, string outFileName, string[] axisFileNames = null,
            IProgressView cumulative = null, IProgressView details = null, double perCentAll = 100)
        {
            throw new NotSupportedException(string.Format("Device '{0}' cannot build an FoE archive", this));
        }
    }
}
