// Stand-in for the grid component (C1.Win.C1FlexGrid), which no package registry serves:
// printing the grid's visible columns and shown rows, page by page, with header and footer.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    [Flags]
    public enum PrintGridFlags
    {
        None = 0,
        ActualSize = 0,
        ExtendLastCol = 1,
        FitToPageWidth = 2,
        ShowPageSetupDialog = 4,
        ShowPreviewDialog = 8,
        ShowPrintDialog = 16,
    }

    /// <summary>The print settings of a grid and the page being printed.</summary>
    public class GridPrinter
    {
        public PrintDocument PrintDocument { get; } = new PrintDocument();
        public string Header { get; set; }
        public string Footer { get; set; }
        public Font HeaderFont { get; set; }
        public Font FooterFont { get; set; }
        /// <summary>Number of pages of the print running, 0 before it is paginated.</summary>
        public int PageCount { get; internal set; }
        /// <summary>Zero-based number of the page being printed.</summary>
        public int PageNumber { get; internal set; }
    }

    public partial class C1FlexGrid
    {
        private GridPrinter printParameters;
        private int printRow;

        public GridPrinter PrintParameters { get { return printParameters ?? (printParameters = new GridPrinter()); } }

        /// <summary>Raised before each page is printed.</summary>
        public event PrintPageEventHandler PrintPage;

        /// <summary>
        /// Prints the grid as document docName, directly or through the dialogs the flags ask
        /// for; false when a dialog was cancelled.
        /// </summary>
        public bool PrintGrid(string docName, PrintGridFlags flags, string header, string footer)
        {
            GridPrinter p = PrintParameters;
            p.Header = header;
            p.Footer = footer;
            PrintDocument doc = p.PrintDocument;
            doc.DocumentName = docName;
            doc.BeginPrint -= OnBeginPrint;
            doc.PrintPage -= OnPrintPage;
            doc.BeginPrint += OnBeginPrint;
            doc.PrintPage += OnPrintPage;
            // The ExtendLastCol and FitToPageWidth flags are ignored in this stub, so columns
            // always print at their display widths, unlike C1FlexGrid, which scales the grid to
            // the page width when FitToPageWidth is set.
            if ((flags & PrintGridFlags.ShowPageSetupDialog) != 0)
                using (PageSetupDialog d = new PageSetupDialog { Document = doc })
                    if (d.ShowDialog(this) != DialogResult.OK) return false;
            if ((flags & PrintGridFlags.ShowPreviewDialog) != 0)
            {
                using (PrintPreviewDialog d = new PrintPreviewDialog { Document = doc })
                    d.ShowDialog(this);
                return true;
            }
            if ((flags & PrintGridFlags.ShowPrintDialog) != 0)
                using (PrintDialog d = new PrintDialog { Document = doc })
                    if (d.ShowDialog(this) != DialogResult.OK) return false;
            doc.Print();
            return true;
        }

        private void OnBeginPrint(object sender, PrintEventArgs e)
        {
            PrintParameters.PageCount = 0;
            PrintParameters.PageNumber = 0;
            printRow = Rows.Fixed;
        }

        /// <summary>Pages needed for the shown rows on pages of the given area.</summary>
        private int CountPages(Rectangle area)
        {
            GridPrinter p = PrintParameters;
            int fixedHeight = 0;
            for (int r = 0; r < Rows.Fixed; r++) fixedHeight += Rows[r].HeightDisplay;
            int body = area.Height - (string.IsNullOrEmpty(p.Header) ? 0 : LineHeight(p.HeaderFont)) - LineHeight(p.FooterFont) - fixedHeight;
            int pages = 1, y = 0;
            for (int r = Rows.Fixed; r < Rows.Count; r++)
            {
                if (!Rows[r].Shown) continue;
                if (y > 0 && y + Rows[r].HeightDisplay > body) { pages++; y = 0; }
                y += Rows[r].HeightDisplay;
            }
            return pages;
        }

        private int LineHeight(Font f) { return (f ?? Font).Height + 4; }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            GridPrinter p = PrintParameters;
            Rectangle area = e.MarginBounds;
            if (p.PageCount == 0) p.PageCount = CountPages(area);
            PrintPage?.Invoke(this, e);
            Graphics g = e.Graphics;
            int y = area.Top;
            if (!string.IsNullOrEmpty(p.Header))
            {
                // This stub draws the header text as given, left-aligned, and the footer below
                // likewise; C1FlexGrid splits header and footer at tabs into left, centre and
                // right parts and replaces {0} and {1} with the page number and page count.
                g.DrawString(p.Header, p.HeaderFont ?? Font, Brushes.Black, area.Left, y);
                y += LineHeight(p.HeaderFont);
            }
            int bottom = area.Bottom - LineHeight(p.FooterFont);
            for (int r = 0; r < Rows.Fixed; r++) y = PrintRow(g, r, area.Left, y);
            int top = y;
            while (printRow < Rows.Count && (!Rows[printRow].Shown || y == top || y + Rows[printRow].HeightDisplay <= bottom))
            {
                if (Rows[printRow].Shown) y = PrintRow(g, printRow, area.Left, y);
                printRow++;
            }
            if (!string.IsNullOrEmpty(p.Footer))
                g.DrawString(p.Footer, p.FooterFont ?? Font, Brushes.Black, area.Left, bottom);
            e.HasMorePages = printRow < Rows.Count;
            if (e.HasMorePages) p.PageNumber++;
        }

        private int PrintRow(Graphics g, int r, int x, int y)
        {
            int h = Rows[r].HeightDisplay;
            for (int c = 0; c < Cols.Count; c++)
            {
                if (!Cols[c].Visible) continue;
                int w = Cols[c].WidthDisplay;
                PaintCell(g, new Rectangle(x, y, w, h), r < Rows.Fixed ? Styles[CellStyleEnum.Fixed] : Rows[r].Style ?? Cols[c].OwnStyle, GetDataDisplay(r, c), null);
                x += w;
            }
            return y + h;
        }
    }
}
