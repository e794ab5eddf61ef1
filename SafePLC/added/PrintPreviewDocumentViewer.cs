// Written for a gap: the viewer of the print preview that the application's main window places
// (SafePLCApp MainWindow.xaml, collapsed until the preview is shown) and no first-commit file
// declares. It is the framework's document viewer: pages, zoom and fit commands of its own.
using System.Windows.Controls;

namespace SafePLC.MVVM.View
{
    /// <summary>Shows the print preview document (MainVM.PrintPreviewDocument).</summary>
    public class PrintPreviewDocumentViewer : DocumentViewer
    {
    }
}
