using DevExpress.Xpf.Core;
using SafePLC.MVVM.Model;
using System;
using System.Windows.Data;

namespace SafePLCApp.MVVM.Converters
{
    /// <summary>
    /// Converter Scheme Type To Tab New Button Mode
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class SchemeTypeToDXTabNewButtonModeConverter : IValueConverter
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
            // Maps scheme type to a DevExpress tab new-button show mode; both branches return
            // a NewButtonShowMode value.
            SchemeTypeM type = (SchemeTypeM)value;
            switch (type)
            {
                case SchemeTypeM.Project:
                case SchemeTypeM.Device:
                case SchemeTypeM.Library:
                    // Project, Device and Library schemes share a single result.
                    return NewButtonShowMode.NoWhere;
                default:
                    return NewButtonShowMode.InTabPanel;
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
            throw new NotSupportedException();
        }
    }
}
