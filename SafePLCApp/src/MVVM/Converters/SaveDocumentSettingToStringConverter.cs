using SafePLC;
using SafePLCBase.Core.Utilities;
using System;
using System.Windows;
using System.Windows.Data;

namespace SafePLCApp.MVVM.Converters
{
    /// <summary>
    /// Converter Save Setting To String
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class SaveDocumentSettingToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value.
        /// If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or wrong-typed value throws InvalidCastException; only a cast integer outside
            // the three known members reaches the default branch.
            SaveDocumentSetting setting = (SaveDocumentSetting)value;
            switch (setting)
            {
                case SaveDocumentSetting.WithoutLibrary:
                    // Text comes from the localization manager, so the label follows the current
                    // UI language.
                    return SafePlcApi.Current.LocalizationMgr.GetStringInstance("IDS_Without_Library");
                case SaveDocumentSetting.WithEntireLibrary:
                    return SafePlcApi.Current.LocalizationMgr.GetStringInstance("IDS_With_Entire_Library");
                case SaveDocumentSetting.WithEmbeddedElements:
                    return SafePlcApi.Current.LocalizationMgr.GetStringInstance("IDS_With_Embedded_Elements");
                default:
                    // UnsetValue lets the binding use its FallbackValue instead of showing a null
                    // string.
                    return DependencyProperty.UnsetValue;
            }
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value.
        /// If the method returns null, the valid null value is used.
        /// </returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; a TwoWay binding with this converter throws when the target writes
            // back.
            throw new NotSupportedException();
        }
    }
}
