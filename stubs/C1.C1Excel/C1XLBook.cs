// Stand-in for the outside Excel component's workbook (C1.C1Excel.C1XLBook): keeps the sheets in
// memory and hands the file formats on to NPOI (.xls as BIFF8, .xlsx as Office Open XML).
using System;
using System.Drawing;
using System.IO;

namespace C1.C1Excel
{
    /// <summary>
    /// A workbook. A new book holds one empty sheet, "Sheet1"; Load replaces the sheets with the
    /// file's, Save writes them in the format that the file extension names.
    /// </summary>
    public class C1XLBook : IDisposable
    {
        private readonly XLSheetCollection sheets;
        private Font defaultFont;

        public C1XLBook()
        {
            sheets = new XLSheetCollection(this);
            sheets.Add("Sheet1");
        }

        public XLSheetCollection Sheets { get { return sheets; } }

        /// <summary>Font of cells whose style names none.</summary>
        public Font DefaultFont
        {
            get
            {
                if (defaultFont == null)
                    defaultFont = new Font(XLFile.DefaultFontName, XLFile.DefaultFontSize);
                return defaultFont;
            }
        }

        /// <summary>Screen pixels (96 per inch) to twips (1440 per inch).</summary>
        public static int PixelsToTwips(int pixels)
        {
            return pixels * 1440 / 96;
        }

        public void Load(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
                XLFile.Read(this, stream);
        }

        public void Save(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                XLFile.Write(this, stream, XLFile.IsOpenXml(fileName));
        }

        public void Dispose()
        {
            if (defaultFont != null)
            {
                defaultFont.Dispose();
                defaultFont = null;
            }
        }
    }
}
