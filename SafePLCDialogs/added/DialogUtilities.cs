// Helpers the dialogs call in SafePLCBase.Core.Utilities and no first-commit file declares:
// parsing a XAML text and choosing a grid column for a value type.
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace SafePLCBase.Core.Utilities
{
    public static class XamlParser
    {
        /// <summary>Parses XAML text; on failure returns null and the message in error (else "").</summary>
        public static object GetObjectFromXamlText(string xaml, out string error)
        {
            error = "";
            if (string.IsNullOrEmpty(xaml))
            {
                error = "No XAML text.";
                return null;
            }
            try
            {
                return XamlReader.Parse(xaml);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }
    }

    public static class TableUtils
    {
        /// <summary>A check box column for bool values, a text column for any other type.</summary>
        public static DataGridColumn GetColumnFromType(Type type, Binding binding)
        {
            if (type == typeof(bool))
                return new DataGridCheckBoxColumn { Binding = binding };
            return new DataGridTextColumn { Binding = binding };
        }
    }
}
