// Helper classes the editor's files call and no first-commit file declares; written from their
// callers. Each does what its callers' names and uses say, in the namespace they import.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using SafePLC.Core.Interfaces;
using SafePLCBase.Core.Utilities;
using SafePLC.Core.Utilities;

namespace SafePLC
{
    /// <summary>Small extensions the editor's files call on collections, values, colors and enums.</summary>
    internal static class CommonExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>The value as text in the invariant culture.</summary>
        public static string ToStringInvariant(this object value)
        {
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : (value != null ? value.ToString() : null);
        }

        public static bool IsBrightColor(this Color color)
        {
            return SafePLC.Core.Utilities.ColorUtils.IsBrightColor(color);
        }

        /// <summary>The index of value in the builder's text from startIndex, or -1.</summary>
        public static int IndexOf(this System.Text.StringBuilder sb, string value, int startIndex, bool ignoreCase)
        {
            return sb.ToString().IndexOf(value, startIndex, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        /// <summary>Text without control characters (line breaks and tabs stay), trimmed at the end.</summary>
        public static string SanitizeString(this string text)
        {
            if (text == null)
                return null;
            return new string(text.Where(c => !char.IsControl(c) || c == '\r' || c == '\n' || c == '\t').ToArray()).TrimEnd();
        }

        /// <summary>"true"/"1"/"yes" (any case) are true, anything else false.</summary>
        public static bool StringToBool(this string text)
        {
            var t = (text ?? "").Trim();
            return t.Equals("true", StringComparison.OrdinalIgnoreCase) || t == "1" || t.Equals("yes", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsEqualTo<T>(this Vector v1, Vector v2, double tolerance)
        {
            return Math.Abs(v1.X - v2.X) <= tolerance && Math.Abs(v1.Y - v2.Y) <= tolerance;
        }

        public static bool IsEqualTo(this Point p1, Point p2, double tolerance)
        {
            return Math.Abs(p1.X - p2.X) <= tolerance && Math.Abs(p1.Y - p2.Y) <= tolerance;
        }

        /// <summary>The text of the enum value's Description attribute, else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field != null ? (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) : null;
            return attribute != null ? attribute.Description : value.ToString();
        }

        public static IEnumerable<T> NotNull<T>(this IEnumerable<T> items) where T : class
        {
            return items.Where(item => item != null);
        }

        public static IEnumerable<T> NotNullAndDistinct<T>(this IEnumerable<T> items) where T : class
        {
            return items.Where(item => item != null).Distinct();
        }

        /// <summary>Sorts the collection in place by the key, moving items so bindings see moves.</summary>
        public static void Sort<T, TKey>(this System.Collections.ObjectModel.ObservableCollection<T> collection, Func<T, TKey> keySelector)
        {
            var sorted = collection.OrderBy(keySelector).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                int current = collection.IndexOf(sorted[i]);
                if (current != i)
                    collection.Move(current, i);
            }
        }

        /// <summary>The text with more text after it.</summary>
        public static string Append(this string text, string more)
        {
            return (text ?? "") + more;
        }

        /// <summary>The orientation named by the text ("Left", "Top", ...; any case); None for anything else.</summary>
        public static SafePLC.Core.Orientation StringToOrientation(this string text)
        {
            SafePLC.Core.Orientation orientation;
            return Enum.TryParse(text, true, out orientation) ? orientation : SafePLC.Core.Orientation.None;
        }
    }
}
