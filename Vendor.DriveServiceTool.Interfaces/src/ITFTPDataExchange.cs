/*
 * Common contract for exchanging device data as files: file name hints, flags for whether import
 * and export are possible, an import returning a UInt32, and handshake and auto-save options with
 * matching Can flags.
 */
using System;
using System.IO;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITFTPDataExchange
    {
        String FileName_WildCard { get; }
        String FileName_Suggestion { get; }
        String FileName_Extension { get; }
        Boolean CanExport { get; }
        Boolean CanImport { get; }
        Boolean IsBackup { get; }
        /// <summary>
        /// Without arguments there is no warnings writer and no progress views, and the import
        /// counts as 100 percent of overall progress.
        /// </summary>
        UInt32 DoImport(String filePath, TextWriter warningsTextWriter = null, IProgressView cumulative = null, IProgressView details = null, Double perCentAll = 100);
        Boolean CanAddDataSetHandshake { get; }
        Boolean CanAddAutoSaveInsideDevice { get; }
        Boolean AddDataSetHandshake { get; set; }
        Boolean AddAutoSaveInsideDevice { get; set; }
    }
}
