/*
 * Adds an export of a whole data set to the TFTP exchange, with optional axis selection, a target
 * axis index (default -1), excluded parameters and progress views.
 */
using System;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITFTPDataSetExchange:ITFTPDataExchange
    {
        void DoExport(String filePath, Boolean[] axis = null, Int32 targetAxisIndex = -1, IList<UInt32> excludeParameter = null, Boolean controlFilesOnly = false, Boolean append = false, IProgressView cumulative = null, IProgressView details = null, Double perCentAll = 100);
    }
}
