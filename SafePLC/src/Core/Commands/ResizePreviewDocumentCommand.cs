/*
 * Fits the print preview's first fixed document to the chosen paper size and orientation, sizing
 * each page's viewbox to a fixed 297:216 aspect ratio and centering it. The preview document is
 * then re-assigned so its consumers see the resized pages.
 */
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.Core.Commands
{
    internal class ResizePreviewDocumentCommand : BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            if (MainVM.PrintPreviewDocument == null)
            {
                return false;
            }

            Size pageSize;
            // Landscape swaps the media dimensions, e.g. 816×1056 becomes 1056×816.
            if (MainVM.PrintPreviewPageOrientation == PageOrientation.Portrait)
            {
                pageSize = new Size(MainVM.PrintPreviewPageMediaSizeWidth, MainVM.PrintPreviewPageMediaSizeHeight);
            }
            else
            {
                pageSize = new Size(MainVM.PrintPreviewPageMediaSizeHeight, MainVM.PrintPreviewPageMediaSizeWidth);
            }

            Size maxPrintSize;
            Point printMargin;
            double aspectRatio = 297.0 / 216.0;

            // Width limits the box when its ratio-derived height fits; e.g. portrait 816×1056
            // gives 816/1.375≈593.5 < 1056, so the box is 816×593.5 with top margin ≈231.3;
            // landscape 1056×816 gives 1056×768 with top margin 24.
            if (pageSize.Width / aspectRatio < pageSize.Height)
            {
                maxPrintSize = new Size(pageSize.Width, pageSize.Width / aspectRatio);
                printMargin = new Point(0, (pageSize.Height - maxPrintSize.Height) / 2);
            }
            else
            {
                // Height limits here: the box width is height×1.375, and the leftover width is
                // split equally left and right.
                maxPrintSize = new Size(pageSize.Height * aspectRatio, pageSize.Height);
                printMargin = new Point((pageSize.Width - maxPrintSize.Width) / 2, 0);
            }

            FixedDocumentSequence dc = MainVM.PrintPreviewDocument;

            // First throws if the sequence has no references.
            DocumentReference docRef = dc.References.First();

            var fdoc = docRef.GetDocument(false);

            fdoc.DocumentPaginator.PageSize = pageSize;

            foreach (var fp in fdoc.Pages.Select(t => t.Child))
            {
                fp.Width = pageSize.Width;
                fp.Height = pageSize.Height;

                // Each page must hold a Canvas whose first child is a Viewbox, otherwise these
                // casts throw.
                var canvas = (Canvas)fp.Children[0];

                canvas.Width = pageSize.Width;
                canvas.Height = pageSize.Height;

                var viewBox = (Viewbox)canvas.Children[0];
                viewBox.Width = maxPrintSize.Width;
                viewBox.Height = maxPrintSize.Height;

                Canvas.SetLeft(viewBox, printMargin.X);
                Canvas.SetTop(viewBox, printMargin.Y);
            }

            // Clearing first makes assigning the same instance a real change of value, so a setter
            // that skips equal values still takes it.
            MainVM.PrintPreviewDocument = null;
            MainVM.PrintPreviewDocument = dc;

           return true;
        }

        /// <summary>
        /// Left empty so resizing the preview is not recorded in the script.
        /// </summary>
        protected override void WriteCommnadToScript(object parameter)
        {
        }
    }
}
