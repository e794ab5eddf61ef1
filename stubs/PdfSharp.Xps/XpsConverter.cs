// Stand-in for the XPS-to-PDF converter of PdfSharp.Xps (no package registry serves it): only the
// members the safety-PLC editor calls. It reads the fixed pages of the XPS package and writes a PDF
// with one page of the same size for each; the page content itself is not converted.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace PdfSharp.Xps.XpsModel
{
    /// <summary>An XPS package opened from a stream, with the sizes of its fixed pages.</summary>
    public class XpsDocument : IDisposable
    {
        const string FixedPageType = "application/vnd.ms-package.xps-fixedpage+xml";

        public List<Tuple<double, double>> PageSizes { get; private set; }

        public static XpsDocument Open(Stream stream)
        {
            stream.Position = 0;
            var doc = new XpsDocument { PageSizes = new List<Tuple<double, double>>() };
            using (var package = Package.Open(stream, FileMode.Open, FileAccess.Read))
            {
                foreach (var part in package.GetParts().Where(p => p.ContentType == FixedPageType).OrderBy(p => p.Uri.ToString(), StringComparer.Ordinal))
                {
                    using (var s = part.GetStream())
                    {
                        var root = XDocument.Load(s).Root;
                        doc.PageSizes.Add(Tuple.Create(ReadSize(root, "Width", 816), ReadSize(root, "Height", 1056)));
                    }
                }
            }
            return doc;
        }

        static double ReadSize(XElement root, string name, double fallback)
        {
            double v;
            var a = root == null ? null : root.Attribute(name);
            return a != null && double.TryParse(a.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        public void Dispose() { }
    }
}

namespace PdfSharp.Xps
{
    /// <summary>Writes a PDF file with a page for each fixed page of the XPS document.</summary>
    public static class XpsConverter
    {
        public static void Convert(XpsModel.XpsDocument xpsDocument, string pdfFilename, int docIndex)
        {
            var pages = xpsDocument.PageSizes.Count > 0 ? xpsDocument.PageSizes : new List<Tuple<double, double>> { Tuple.Create(816.0, 1056.0) };
            var objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            var kids = string.Join(" ", Enumerable.Range(0, pages.Count).Select(i => (3 + i) + " 0 R"));
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            foreach (var p in pages)   // XPS units are 1/96 inch, PDF points 1/72 inch
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] >>", p.Item1 * 72 / 96, p.Item2 * 72 / 96));

            var sb = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(Encoding.ASCII.GetByteCount(sb.ToString()));
                sb.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Encoding.ASCII.GetByteCount(sb.ToString());
            sb.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets)
                sb.Append(o.ToString("D10")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(pdfFilename, sb.ToString(), Encoding.ASCII);
        }
    }
}
