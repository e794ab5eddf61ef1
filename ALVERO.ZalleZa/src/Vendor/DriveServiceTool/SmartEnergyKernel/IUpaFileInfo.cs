using System.IO;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    /// <summary>
    /// Interface for decompressed zip file informations.
    /// </summary>
    public interface IUpaFileInfo
    {
        /// <summary>
        /// Filename with path.
        /// </summary>
        string File { get; set; }

        /// <summary>
        /// Read information from bytestream.
        /// </summary>
        /// <param name="fs">Stream</param>
        /// <param name="filename">Filename</param>
        IUpaFileInfo ReadInformation(Stream fs, string filename);
    }
}
