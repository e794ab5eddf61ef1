/*
 * Exports culture dictionaries to an Excel workbook with C1Excel, one sheet per dictionary, in
 * three columns: the invariant key, its translation and its comment. ConvertToExcelFile shows a
 * wait message and builds a fresh book. Each dictionary then goes through ConvertToExcelBook,
 * which adds and names a sheet, and ConvertToExcelSheet, which fills it. The book is saved at the
 * end, and the wait message is closed even if the export or the save throws. After each sheet is
 * filled, AutoSizeColumns measures the cell text to set column widths, wrapping any column that
 * would exceed the cap.
 */
using System;
using System.Collections.Generic;
using C1.C1Excel;
using System.Drawing;
using System.Globalization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ExportFilter
{
    public class CultureDicToExcelConverter
    {
        public static void ConvertToExcelFile(ICultureDictionary[] dictionaries, string ExcelPath)
        {
            IWaitMessage wait = BService.Instance.WaitMessage;
            wait.ShowMessage("Please wait, exporting dictionaries...");
            try
            {
                C1XLBook book = new C1XLBook();
                // Clearing removes any sheets the new book starts with, so the saved workbook
                // holds only the dictionary sheets.
                book.Sheets.Clear();
                foreach (ICultureDictionary dictionary in dictionaries)
                {
                    ConvertToExcelBook(dictionary, book, wait);
                }
                book.Save(ExcelPath);
            }
            finally
            {
                wait.Close();
            }
        }
        
        /// <summary>
        /// Wraps the single dictionary in a one-element array so it shares the multi-dictionary
        /// path and its wait-message handling.
        /// </summary>
        public static void ConvertToExcelFile(ICultureDictionary dictionary, string ExcelPath)
        {
            ConvertToExcelFile(new ICultureDictionary[] { dictionary }, ExcelPath);
        }

        /// <summary>
        /// The sheet is named by the culture's IETF tag, for example "de-DE", and left unlocked.
        /// The message may be null, and it is passed on unchanged.
        /// </summary>
        public static void ConvertToExcelBook(ICultureDictionary dictionary, C1XLBook book, IWaitMessage message)
        {
            XLSheet sheet = book.Sheets.Add(dictionary.Culture.IetfLanguageTag);
            sheet.Locked = false;

            ConvertToExcelSheet(dictionary, sheet, message);
        }

        /// <summary>
        /// Writes a header row followed by one row per non-empty key. When message is null, no
        /// progress text is shown and BService.Instance.DoDefault is never called.
        /// </summary>
        public static void ConvertToExcelSheet(ICultureDictionary dictionary, XLSheet sheet, IWaitMessage message)
        {
            //헤더..
            XLStyle headStyle = new XLStyle(sheet.Book);
            headStyle.AlignHorz = XLAlignHorzEnum.Center;
            headStyle.BackColor = Color.LightGray;
            headStyle.ForeColor = Color.Black;
            headStyle.Font = new Font(sheet.Book.DefaultFont, FontStyle.Bold);
            headStyle.Locked = false;

            // The three style pairs differ within a pair only in background, white for even rows
            // and bisque for odd ones, which bands the rows. Pair 1 (gray) is for keys, pair 2
            // (blue) for comments and pair 3 (black) for translations.
            XLStyle evenStyle1 = new XLStyle(sheet.Book);
            evenStyle1.AlignHorz = XLAlignHorzEnum.Center;
            evenStyle1.BackColor = Color.White;
            evenStyle1.ForeColor = Color.Gray;
            evenStyle1.Locked = false;
            XLStyle oddStyle1 = new XLStyle(sheet.Book);
            oddStyle1.AlignHorz = XLAlignHorzEnum.Center;
            oddStyle1.BackColor = Color.Bisque;
            oddStyle1.ForeColor = Color.Gray;
            oddStyle1.Locked = false;

            XLStyle evenStyle2 = new XLStyle(sheet.Book);
            evenStyle2.AlignHorz = XLAlignHorzEnum.Center;
            evenStyle2.BackColor = Color.White;
            evenStyle2.ForeColor = Color.Blue;
            evenStyle2.Locked = false;
            XLStyle oddStyle2 = new XLStyle(sheet.Book);
            oddStyle2.AlignHorz = XLAlignHorzEnum.Center;
            oddStyle2.BackColor = Color.Bisque;
            oddStyle2.ForeColor = Color.Blue;
            oddStyle2.Locked = false;

            XLStyle evenStyle3 = new XLStyle(sheet.Book);
            evenStyle3.AlignHorz = XLAlignHorzEnum.Center;
            evenStyle3.BackColor = Color.White;
            evenStyle3.ForeColor = Color.Black;
            evenStyle3.Locked = false;
            XLStyle oddStyle3 = new XLStyle(sheet.Book);
            oddStyle3.AlignHorz = XLAlignHorzEnum.Center;
            oddStyle3.BackColor = Color.Bisque;
            oddStyle3.ForeColor = Color.Black;
            oddStyle3.Locked = false;

            // Writing starts after whatever rows the sheet already reports, so the header goes
            // below any existing content.
            int row = sheet.Rows.Count;
            sheet[row, 0].SetValue(CultureInfo.InvariantCulture.EnglishName, headStyle);
            sheet[row, 1].SetValue(dictionary.Culture.EnglishName, headStyle);
            sheet[row, 2].SetValue("Comment", headStyle);
            row++;

            if (message != null)
            {
                message.UpdateMessage(string.Format("Please wait, exporting dictionary {0}", dictionary.Culture.EnglishName));
                BService.Instance.DoDefault();
            }

            int count = 0;
            var comments = dictionary.CommentDictionary;
            foreach (string key in dictionary.TextDictionary.Keys)
            {
                // Counting only happens when a message exists. Since count reaches 1001 before the
                // reset, DoDefault runs once every 1001 keys, and empty keys are counted too
                // because this check comes before the skip.
                if (message != null && (++count) > 1000)
                {
                    count = 0;
                    BService.Instance.DoDefault();
                }
                // An empty key produces no row and does not advance row, so the banding stays
                // continuous.
                if (key == "")
                    continue;
                string value = dictionary.Translate(key);
                string comment = "";
                // An out argument is always assigned by the callee, so the initial "" is replaced
                // whether or not a comment exists.
                dictionary.CommentDictionary.TryGetValue(key, out comment);
                // Styles follow the absolute row index, so with the header at row 0, row 1 is odd
                // and gets bisque while row 2 gets white.
                XLStyle keyStyle = ((row % 2) == 0) ? evenStyle1 : oddStyle1;
                XLStyle valueStyle = ((row % 2) == 0) ? evenStyle3 : oddStyle3;
                XLStyle commentStyle = ((row % 2) == 0) ? evenStyle2 : oddStyle2;

                sheet[row, 0].SetValue(key, keyStyle);

                // A translation equal to its key counts as untranslated and is written as an empty
                // cell.
                if (value != key)
                {
                    sheet[row, 1].SetValue(value, valueStyle);
                }
                else
                {//Untranslated text.
                    sheet[row, 1].SetValue("", valueStyle);
                }
                sheet[row, 2].SetValue(comment, commentStyle);
                row++;
            }
            // Columns are sized to their text, capped at 300 pixels.
            AutoSizeColumns(sheet, 300);
        }

        /// <summary>
        /// Measures every cell's displayed text with the screen's Graphics, then sets each column's
        /// width from the widest value.
        /// </summary>
        private static void AutoSizeColumns(XLSheet sheet, int maxWidth)
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                for (int c = 0; c < sheet.Columns.Count; c++)
                {
                    // -1 marks a column with no non-null values, and such a column keeps its
                    // existing width.
                    int maxw = -1;
                    for (int r = 0; r < sheet.Rows.Count; r++)
                    {
                        object val = sheet[r, c].Value;
                        if (val != null)
                        {
                            string s = val.ToString();

                            // apply format if present
                            XLStyle style = sheet[r, c].Style;
                            if (style != null && style.Format.Length > 0)
                            {
                                if (val is IFormattable)
                                {
                                    string fmt = XLStyle.FormatXLToDotNet(style.Format);
                                    // Formatted values are measured as they would display, after
                                    // the Excel format is translated to a .NET format string.
                                    s = (val as IFormattable).ToString(fmt, CultureInfo.CurrentCulture);
                                }
                            }

                            // measure with this font
                            Font font = sheet.Book.DefaultFont;
                            if (style != null && style.Font != null)
                            {
                                font = style.Font;
                            }
                            // Appending "x" pads the measurement by about one character, and
                            // Ceiling rounds the width up to whole pixels.
                            Size sz = System.Drawing.Size.Ceiling(g.MeasureString(s + "x", font));
                            if (sz.Width > maxw)
                            {
                                maxw = sz.Width;
                            }
                        }
                    }
                    if (maxw > -1)
                    {
                        if (maxw <= maxWidth)
                        {
                            // Column widths are set in twips, so the pixel measurement is
                            // converted.
                            sheet.Columns[c].Width = C1XLBook.PixelsToTwips(maxw);
                        }
                        else
                        {
                            int width = C1XLBook.PixelsToTwips(maxWidth);
                            sheet.Columns[c].Width = width;
                            // Maps each original style to one wrapping clone, so the cells that
                            // shared a style share a single clone. The original style objects are
                            // left unchanged, so other columns that use them do not wrap.
                            Dictionary<XLStyle, XLStyle> wrapped = new Dictionary<XLStyle, XLStyle>();
                            for (int r = 0; r < sheet.Rows.Count; r++)
                            {
                                XLStyle style = sheet[r, c].Style;
                                XLStyle wrap;
                                if (!wrapped.TryGetValue(style, out wrap))
                                {
                                    wrap = (XLStyle)style.Clone();
                                    wrap.WordWrap = true;
                                    wrapped[style] = wrap;
                                }
                                sheet[r, c].Style = wrap;
                            }
                        }
                    }
                }
            }
        }
    }
}
