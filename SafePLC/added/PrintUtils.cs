// Written for a gap: the printing helper that the print and PDF-save commands call. Each sheet
// becomes one page laid out as ResizePreviewDocumentCommand expects it: a FixedPage holding a
// Canvas of the page's size, holding a Viewbox with the sheet's view (SheetV), of the 297:216
// drawing ratio, centred on the page.
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Utilities.Printing
{
    internal static class PrintUtils
    {
        /// <summary>Writes one page a sheet on the page size chosen in the print preview.</summary>
        public static void PrintDocument(XpsDocumentWriter writer, DocumentVM docVM, IEnumerable<ObjectVM> sheets, bool isPreview)
        {
            writer.Write(CreateDocument(sheets, new Thickness(0)));
        }

        /// <summary>As PrintDocument, inside the margins set in the printing settings.</summary>
        public static void PrintDocumentWithFormat(XpsDocumentWriter writer, DocumentVM docVM, IEnumerable<ObjectVM> sheets, bool isPreview)
        {
            MainVM main = MainVM.Singleton;
            writer.Write(CreateDocument(sheets, new Thickness(main.PrintPreviewLeftMargin, main.PrintPreviewTopMargin,
                main.PrintPreviewRightMargin, main.PrintPreviewBottomMargin)));
        }

        public static FixedDocument CreateDocument(IEnumerable<ObjectVM> sheets, Thickness margin)
        {
            MainVM main = MainVM.Singleton;
            Size pageSize = main.PrintPreviewPageOrientation == PageOrientation.Portrait
                ? new Size(main.PrintPreviewPageMediaSizeWidth, main.PrintPreviewPageMediaSizeHeight)
                : new Size(main.PrintPreviewPageMediaSizeHeight, main.PrintPreviewPageMediaSizeWidth);

            var document = new FixedDocument();
            document.DocumentPaginator.PageSize = pageSize;
            foreach (SheetVM sheet in sheets.OfType<SheetVM>())
            {
                var page = new FixedPage { Width = pageSize.Width, Height = pageSize.Height, Background = Brushes.White };
                var canvas = new Canvas { Width = pageSize.Width, Height = pageSize.Height };

                // The drawing keeps the 297:216 ratio and fills the area inside the margins.
                var area = new Size(System.Math.Max(0, pageSize.Width - margin.Left - margin.Right),
                                    System.Math.Max(0, pageSize.Height - margin.Top - margin.Bottom));
                double aspectRatio = 297.0 / 216.0;
                Size printSize = area.Width / aspectRatio < area.Height
                    ? new Size(area.Width, area.Width / aspectRatio)
                    : new Size(area.Height * aspectRatio, area.Height);

                var viewBox = new Viewbox
                {
                    Width = printSize.Width,
                    Height = printSize.Height,
                    Stretch = Stretch.Uniform,
                    Child = new SheetV { DataContext = sheet }
                };
                Canvas.SetLeft(viewBox, margin.Left + (area.Width - printSize.Width) / 2);
                Canvas.SetTop(viewBox, margin.Top + (area.Height - printSize.Height) / 2);
                canvas.Children.Add(viewBox);
                page.Children.Add(canvas);

                page.Measure(pageSize);
                page.Arrange(new Rect(pageSize));
                page.UpdateLayout();

                var content = new PageContent();
                ((System.Windows.Markup.IAddChild)content).AddChild(page);
                document.Pages.Add(content);
            }
            return document;
        }
    }
}
