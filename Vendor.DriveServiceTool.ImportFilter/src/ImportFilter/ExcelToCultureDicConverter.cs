using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;
using C1.C1Excel;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.ImportFilter
{
    /// <summary>
    /// Builds translation dictionaries from a workbook in which each sheet is named by a culture
    /// tag.
    /// </summary>
    public class ExcelToCultureDicConverter
    {
        /// <summary>
        /// converts the content of the excel sheet to a culture dictionary
        /// Speed less since it use a dynamic library
        /// </summary>
        public static BDictionary Convert(CultureInfo info, string ExcelPath)
        {
            // The whole workbook is loaded to convert just one culture's sheet. A missing sheet
            // fails in the sheet overload.
            C1XLBook book = new C1XLBook();
            book.Load(ExcelPath);
            return Convert(info, book);
        }
        
        /// <summary>
        /// converts the content of the excel sheet to a culture dictionary
        /// Speed less since it use a dynamic library
        /// </summary>
        public static BDictionary[] Convert(string ExcelPath)
        {
            C1XLBook book = new C1XLBook();
            book.Load(ExcelPath);
            return Convert(book);
        }

        /// <summary>
        /// All sheets of the book that have a name which is a culture will be converted to the corresponding culture dictionary
        /// </summary>
        public static BDictionary[] Convert(C1XLBook book)
        {
            List<BDictionary> dics = new List<BDictionary>();
            foreach (XLSheet sheet in book.Sheets)
            {
                // Each sheet is converted directly; sheets whose names are not valid culture names
                // throw here and are skipped.
                try { dics.Add(Convert(new CultureInfo(sheet.Name), sheet)); }
                catch { continue; }
            }
            return dics.ToArray();
        }

        public static CultureInfo[] Cultures(C1XLBook book)
        {
            List<CultureInfo> cInfo = new List<CultureInfo>();
            // Sheets whose names are not valid culture names are ignored.
            foreach (XLSheet sheet in book.Sheets)
                try { cInfo.Add(new CultureInfo(sheet.Name)); }
                catch { continue; }
            return cInfo.ToArray();
        }

        /// <summary>
        /// converts the content of the excel sheet to a culture dictionary
        /// </summary>
        public static BDictionary Convert(CultureInfo info, C1XLBook book)
        {
            return Convert(info, book.Sheets[info.IetfLanguageTag]);
        }
        
        /// <summary>
        /// converts the content of the excel sheet to a culture dictionary
        /// </summary>
        public static BDictionary Convert(CultureInfo info, XLSheet sheet)
        {
            BDictionary dic = new BDictionary(info);
            int i = 0;
            try
            {
                // Row 0 is a header and is skipped. Columns are key, value, then description.
                for (i = 1; i < sheet.Rows.Count; i++)
                {
                    string key = "";
                    string value = "";
                    string description = "";
                    try { key = sheet[i, 0].Text.ToString(); }
                    catch (Exception e) 
                    {
                        Exception e1 = new Exception(string.Format("Invalid key definition in line {0}",i), e);
                        e1.Source = e.Source;
                        // When the handler declines to continue, the rows read so far are returned
                        // as a partial dictionary.
                        if (BService.Instance.ProceedException(e1, "Excel to culture dictionary converter")) continue;
                        return dic;
                    }
                    // A missing value or description cell leaves an empty string rather than
                    // failing the row.
                    try { if (sheet[i, 1].Text != null) { value = sheet[i, 1].Text.ToString(); } }
                    catch { }
                    try { if (sheet[i, 2].Text != null) { description = sheet[i, 2].Text.ToString(); } }
                    catch { ;}

                    // Any exception from Add, for example a duplicate key, ends the whole loop in
                    // the outer catch, and the rows added so far are kept.
                    dic.Add(new System.Collections.Generic.KeyValuePair<string, string>(key, value), description);
                }
            }
            catch (Exception e)
            {
                BService.Instance.ProceedException(e, dic, string.Format("line {0}",i));
            }
            return dic;
        }
    }
}
