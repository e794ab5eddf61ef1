// Stand-in for the outside Excel component's cell style (C1.C1Excel.XLStyle) and its alignment
// enums; NPOI turns the style into the file's cell format when the book is saved.
using System;
using System.Drawing;
using System.Text;

namespace C1.C1Excel
{
    public enum XLAlignHorzEnum { General, Left, Center }

    public enum XLAlignVertEnum { Undefined, Center, Bottom }

    /// <summary>
    /// Look of a cell. Cells refer to their style, so changing a style after SetValue changes
    /// every cell that uses it.
    /// </summary>
    public class XLStyle
    {
        public XLStyle(C1XLBook book)
        {
            Book = book;
            Format = "";
            Locked = true;
        }

        internal C1XLBook Book { get; private set; }

        public XLAlignHorzEnum AlignHorz { get; set; }

        public XLAlignVertEnum AlignVert { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        /// <summary>The font, or null for the book's default font.</summary>
        public Font Font { get; set; }

        public bool WordWrap { get; set; }

        /// <summary>Excel number format, e.g. "0.00" or "Text"; empty for General.</summary>
        public string Format { get; set; }

        /// <summary>Text angle in degrees, counter-clockwise (90 reads upwards, 270 downwards).</summary>
        public int Rotation { get; set; }

        public bool Locked { get; set; }

        /// <summary>A copy of this style, which cells can use without changing this one.</summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Turns an Excel number or date format into a .NET format string for IFormattable.ToString:
        /// General and text formats give "", colour/locale tags and padding are dropped, and in dates
        /// "m" becomes month "M" unless it stands for minutes (after an hour, before seconds).
        /// </summary>
        public static string FormatXLToDotNet(string xlFormat)
        {
            if (string.IsNullOrEmpty(xlFormat))
                return "";
            string f = xlFormat.Trim();
            if (f.Equals("General", StringComparison.OrdinalIgnoreCase) || f == "@" || f.Equals("Text", StringComparison.OrdinalIgnoreCase))
                return "";

            bool ampm = f.IndexOf("AM/PM", StringComparison.OrdinalIgnoreCase) >= 0;
            if (ampm)
                f = f.Replace("AM/PM", "tt").Replace("am/pm", "tt");
            string lower = f.ToLowerInvariant();
            bool date = lower.IndexOfAny(new[] { 'y', 'd', 'h', 's' }) >= 0 && lower.IndexOf('0') < 0 && lower.IndexOf('#') < 0;

            StringBuilder sb = new StringBuilder();
            char lastDatePart = ' ';
            for (int i = 0; i < f.Length; i++)
            {
                char c = f[i];
                if (c == '[')
                {
                    int end = f.IndexOf(']', i);
                    i = end < 0 ? f.Length : end;
                }
                else if (c == '_' || c == '*')
                {
                    // "_x" pads by the width of x, "*x" fills with x: neither has a .NET form.
                    if (c == '_') sb.Append(' ');
                    i++;
                }
                else if (c == '"' || c == '\\')
                {
                    int end = c == '"' ? f.IndexOf('"', i + 1) : i + 1;
                    if (end < 0 || end >= f.Length) end = f.Length - 1;
                    sb.Append(f, i, end - i + 1);
                    i = end;
                }
                else if (date && (c == 'm' || c == 'M'))
                {
                    int j = i;
                    while (j < f.Length && char.ToLowerInvariant(f[j]) == 'm') j++;
                    string rest = f.Substring(j).TrimStart(':', ' ', '.');
                    bool minutes = (j - i) <= 2 && (lastDatePart == 'h' || rest.StartsWith("s", StringComparison.OrdinalIgnoreCase));
                    sb.Append(minutes ? 'm' : 'M', j - i);
                    lastDatePart = 'm';
                    i = j - 1;
                }
                else if (date && (c == 'h' || c == 'H'))
                {
                    sb.Append(ampm ? 'h' : 'H');
                    lastDatePart = 'h';
                }
                else
                {
                    if (date && char.IsLetter(c) && c != 't') lastDatePart = char.ToLowerInvariant(c);
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
