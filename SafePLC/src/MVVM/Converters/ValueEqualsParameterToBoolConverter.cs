/*
 * Compares a bound value with a string converter parameter, ignoring case, and returns TrueResult
 * or FalseResult, which subclasses override to produce other result types.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Converters
{
    public class ValueEqualsParameterToBoolConverter : IValueConverter
    {
        protected virtual object TrueResult => true;
        protected virtual object FalseResult => false;

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string param = parameter as string;
            if (string.IsNullOrEmpty(param))
            {
                // A missing or empty parameter yields UnsetValue, so the binding uses its fallback
                // or default value.
                return DependencyProperty.UnsetValue;
            }

            // Make comparison insensitive.
            param = param.ToLowerInvariant();

            // If input value is null, only compare to "null" or "null" type param
            if (param == "null")
            {
                // The parameter "null" matches a null value or one whose invariant string is
                // empty.
                return (value == null || string.IsNullOrEmpty(value.ToStringInvariant()))
                    ? TrueResult
                    : FalseResult;
            }
            else if (param.Contains("not") && param.Contains("null"))
            {
                // Any parameter containing both "not" and "null", such as "Not Null", gives the
                // inverse test.
                return ((value != null) && !string.IsNullOrEmpty(value.ToStringInvariant()))
                    ? TrueResult
                    : FalseResult;
            }

            // Do string comparison
            var compareValue = value.ToStringInvariant().ToLowerInvariant();
            // Otherwise the invariant string forms are compared, e.g. an int 5 matches the
            // parameter "5" and a bool true matches "True".
            return compareValue == param
                ? TrueResult
                : FalseResult;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
