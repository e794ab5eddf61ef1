using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    /// <summary>
    /// Interface for read encoder results.
    /// </summary>
    internal interface IEncoderResult
    {
        /// <summary>
        /// Result table.
        /// </summary>
        double[,] Table { get; }

        /// <summary>
        /// A second table of the same element type as Table. The interface gives no separate size
        /// for it, only the shared Rows and Columns.
        /// </summary>
        double[,] TableAccumulator { get; }

        /// <summary>
        /// Columns.
        /// </summary>
        int Columns { get; }

        /// <summary>
        /// Rows.
        /// </summary>
        int Rows { get; }

        /// <summary>
        /// Max.
        /// </summary>
        double Max { get; }

        /// <summary>
        /// Set id.
        /// </summary>
        void SetId();

        /// <summary>
        /// Set iq.
        /// </summary>
        void SetIq();

        /// <summary>
        /// Set field weakening.
        /// </summary>
        void SetFw2();
    }
}
