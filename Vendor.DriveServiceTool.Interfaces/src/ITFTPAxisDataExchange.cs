/*
 * Extends the TFTP data exchange with an export for one axis, chosen by settable source and target
 * axis IDs; import and file naming come from the base.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITFTPAxisDataExchange : ITFTPDataExchange
    {
        Int32 SourceAxisID { get; set; }
        Int32 TargetAxisID { get; set; }
        Boolean IsNormalized { get; }
        void DoExport(String filePath, Boolean controlFilesOnly = false, Boolean append = false, IProgressView cumulative = null, IProgressView details = null, Double perCentAll = 100);
    }
}
