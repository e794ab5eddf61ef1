/*
 * Translates a bound value through LocalizationMgr for one-way bindings, optionally formatting it
 * into the converter parameter first.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using SafePLC.Core;

namespace SafePLC.MVVM.Converters
{
    /// <summary>
    /// Convert from untranslated string to translated
    /// </summary>
    class IDSToLocalizedStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }
            string val = value.ToString();
            string param = parameter as string;

            // With parameter "IDS_{0}" and value "Open", the key looked up is "IDS_Open"; without
            // a string parameter the value itself is the key, and an empty value yields an empty
            // string with no lookup.
            return string.IsNullOrEmpty(val) ? string.Empty : LocalizationMgr.GetString(param != null ? string.Format(param, val) : val, true);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
