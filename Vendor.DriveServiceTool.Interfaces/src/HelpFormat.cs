namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum with the supported Help Formats.
    /// </summary>
    public enum HelpFormat
    {
        /// <summary>
        /// no help file available
        /// </summary>
        None = 0,

        /// <summary>
        /// help files are provided by HelpViewer
        /// </summary>
        HelpViewer = 1,

        /// <summary>
        /// help files are provided as compressed HTML files
        /// </summary>
        CHM = 2,

        /// <summary>
        /// help files are provided as PDF files
        /// </summary>
        PDF = 3,
        // Further names the callers use.
        CCHM, Frame, HTML, MadCap, MadCapXDoc, MadCapXml, MadCapXmlBook, MsonlineHelpProtected,
        none = None,
    }
}
