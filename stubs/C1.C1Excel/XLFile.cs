// Stand-in for the outside Excel component's file reading and writing (C1.C1Excel): hands the
// .xls (BIFF8) and .xlsx (Office Open XML) formats on to NPOI.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C1.C1Excel
{
    internal static class XLFile
    {
        internal const string DefaultFontName = "Arial";
        internal const float DefaultFontSize = 10f;

        /// <summary>.xlsx/.xlsm/.xltx/.xltm are written as Office Open XML, any other name as BIFF8 (.xls).</summary>
        internal static bool IsOpenXml(string fileName)
        {
            string ext = (Path.GetExtension(fileName) ?? "").ToLowerInvariant();
            return ext == ".xlsx" || ext == ".xlsm" || ext == ".xltx" || ext == ".xltm";
        }

        /// <summary>Replaces the book's sheets by those of the file (either format), values only.</summary>
        internal static void Read(C1XLBook book, Stream stream)
        {
            // Only values are loaded in this stub: cell and row styles and column widths are left
            // out, and a formula cell gives only its last cached result, so saving a loaded book
            // drops its formatting, whereas C1Excel's own Load reads cell styles and column widths
            // along with the values.
            IWorkbook wb = WorkbookFactory.Create(stream);
            book.Sheets.Clear();
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                ISheet ws = wb.GetSheetAt(s);
                XLSheet sheet = book.Sheets.Add(ws.SheetName);
                sheet.Locked = ws.Protect;
                if (ws.PhysicalNumberOfRows == 0)
                    continue;
                for (int r = 0; r <= ws.LastRowNum; r++)
                {
                    IRow row = ws.GetRow(r);
                    XLRow xlRow = sheet.Rows[r];
                    if (row == null)
                        continue;
                    foreach (ICell cell in row)
                    {
                        object value = ReadValue(cell, cell.CellType);
                        if (value != null)
                            sheet[r, cell.ColumnIndex].Value = value;
                    }
                }
            }
        }

        private static object ReadValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                        return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.Formula: return ReadValue(cell, cell.CachedFormulaResultType);
                case CellType.Error: return FormulaError.ForInt(cell.ErrorCellValue).String;
                default: return null;
            }
        }

        internal static void Write(C1XLBook book, Stream stream, bool openXml)
        {
            IWorkbook wb = openXml ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            StyleCache styles = new StyleCache(wb);
            foreach (XLSheet sheet in book.Sheets)
            {
                ISheet ws = wb.CreateSheet(sheet.Name);
                for (int c = 0; c < sheet.Columns.Count; c++)
                {
                    int twips = sheet.Columns[c].Width;
                    if (twips == 0)
                        ws.SetColumnHidden(c, true);
                    else if (twips > 0)
                        // twips -> pixels (15 each) -> 1/256 of a character (7 pixels wide).
                        ws.SetColumnWidth(c, Math.Min(255 * 256, twips * 256 / (15 * 7)));
                }
                for (int r = 0; r < sheet.Rows.Count; r++)
                {
                    XLRow xlRow = sheet.Rows[r];
                    IRow row = null;
                    foreach (KeyValuePair<int, XLCell> pair in xlRow.Cells)
                    {
                        XLStyle style = pair.Value.Style ?? xlRow.Style;
                        if (pair.Value.Value == null && style == null)
                            continue;
                        if (row == null)
                            row = ws.CreateRow(r);
                        ICell cell = row.CreateCell(pair.Key);
                        WriteValue(cell, pair.Value.Value);
                        ICellStyle cellStyle = styles.Get(style, pair.Value.Value is DateTime);
                        if (cellStyle != null)
                            cell.CellStyle = cellStyle;
                    }
                }
                if (sheet.Locked)
                    ws.ProtectSheet("");
            }
            wb.Write(stream, true);
        }

        private static void WriteValue(ICell cell, object value)
        {
            if (value == null)
                cell.SetBlank();
            else if (value is string)
                cell.SetCellValue((string)value);
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
                cell.SetCellValue((DateTime)value);
            else if (value is IConvertible && !(value is Enum) && !(value is char) && Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal)
                cell.SetCellValue(Convert.ToDouble(value));
            else
                cell.SetCellValue(value.ToString());
        }

        /// <summary>
        /// One file style per distinct look, since callers make new XLStyle objects freely and
        /// .xls holds at most 4000 cell styles.
        /// </summary>
        private class StyleCache
        {
            private readonly IWorkbook wb;
            private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            private readonly Dictionary<string, IFont> fonts = new Dictionary<string, IFont>();
            private readonly Dictionary<int, short> colors = new Dictionary<int, short>();
            private short nextSlot = 0x3F;

            internal StyleCache(IWorkbook wb)
            {
                this.wb = wb;
            }

            internal ICellStyle Get(XLStyle style, bool isDate)
            {
                if (style == null && !isDate)
                    return null;
                string format = style == null ? "" : style.Format ?? "";
                if (format.Equals("Text", StringComparison.OrdinalIgnoreCase))
                    format = "@";
                if (format.Length == 0 && isDate)
                    format = "yyyy-mm-dd hh:mm:ss";
                string key = style == null ? "date" : string.Join("|", style.AlignHorz, style.AlignVert, style.BackColor.ToArgb(), style.ForeColor.ToArgb(),
                    FontKey(style.Font), style.WordWrap, format, style.Rotation, style.Locked);
                ICellStyle cs;
                if (styles.TryGetValue(key, out cs))
                    return cs;

                cs = wb.CreateCellStyle();
                if (format.Length > 0)
                    cs.DataFormat = wb.CreateDataFormat().GetFormat(format);
                if (style != null)
                {
                    cs.Alignment = style.AlignHorz == XLAlignHorzEnum.Left ? HorizontalAlignment.Left
                        : style.AlignHorz == XLAlignHorzEnum.Center ? HorizontalAlignment.Center : HorizontalAlignment.General;
                    cs.VerticalAlignment = style.AlignVert == XLAlignVertEnum.Center ? VerticalAlignment.Center : VerticalAlignment.Bottom;
                    cs.WrapText = style.WordWrap;
                    cs.IsLocked = style.Locked;
                    int angle = ((style.Rotation % 360) + 360) % 360;
                    cs.Rotation = (short)(angle > 180 ? angle - 360 : angle > 90 ? 90 - angle : angle);
                    if (style.BackColor.A > 0)
                    {
                        SetFill(cs, style.BackColor);
                        cs.FillPattern = FillPattern.SolidForeground;
                    }
                    if (style.Font != null || style.ForeColor.A > 0)
                        cs.SetFont(GetFont(style.Font, style.ForeColor));
                }
                styles.Add(key, cs);
                return cs;
            }

            private static string FontKey(Font font)
            {
                return font == null ? "" : string.Join(",", font.Name, font.SizeInPoints, (int)font.Style);
            }

            private IFont GetFont(Font font, Color color)
            {
                string key = FontKey(font) + "|" + color.ToArgb();
                IFont f;
                if (fonts.TryGetValue(key, out f))
                    return f;
                f = wb.CreateFont();
                f.FontName = font == null ? DefaultFontName : font.Name;
                f.FontHeightInPoints = font == null ? DefaultFontSize : font.SizeInPoints;
                if (font != null)
                {
                    f.IsBold = font.Bold;
                    f.IsItalic = font.Italic;
                    f.IsStrikeout = font.Strikeout;
                    f.Underline = font.Underline ? FontUnderlineType.Single : FontUnderlineType.None;
                }
                if (color.A > 0)
                {
                    if (f is XSSFFont)
                        ((XSSFFont)f).SetColor(new XSSFColor(new byte[] { color.R, color.G, color.B }));
                    else
                        f.Color = PaletteIndex(color);
                }
                fonts.Add(key, f);
                return f;
            }

            private void SetFill(ICellStyle cs, Color color)
            {
                if (cs is XSSFCellStyle)
                    ((XSSFCellStyle)cs).SetFillForegroundColor(new XSSFColor(new byte[] { color.R, color.G, color.B }));
                else
                    cs.FillForegroundColor = PaletteIndex(color);
            }

            /// <summary>
            /// .xls colours come from a 56-entry palette: an exact match, else a slot taken over from the
            /// top of the palette, else (all taken) the nearest colour.
            /// </summary>
            private short PaletteIndex(Color color)
            {
                int argb = color.ToArgb();
                short index;
                if (colors.TryGetValue(argb, out index))
                    return index;
                HSSFPalette palette = ((HSSFWorkbook)wb).GetCustomPalette();
                HSSFColor found = palette.FindColor(color.R, color.G, color.B);
                if (found != null)
                    index = found.Indexed;
                else
                {
                    while (nextSlot >= 0x08 && colors.ContainsValue(nextSlot))
                        nextSlot--;
                    if (nextSlot >= 0x08)
                    {
                        palette.SetColorAtIndex(nextSlot, color.R, color.G, color.B);
                        index = nextSlot--;
                    }
                    else
                        index = palette.FindSimilarColor(color.R, color.G, color.B).Indexed;
                }
                colors.Add(argb, index);
                return index;
            }
        }
    }
}
