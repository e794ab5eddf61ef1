namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// The help wiki's options: the wiki options dialog, whose settings (help topics, index and
    /// text, accuracy, hit count) the help wiki shares.
    /// </summary>
    public class HelpWikiOptionsDialog : ParaWikiOptionsDialog
    {
    }
}
