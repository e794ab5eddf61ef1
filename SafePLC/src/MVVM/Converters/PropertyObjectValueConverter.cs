using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.Converters
{
    /// <summary>
    /// Maps a stored property value to what the editor shows, keyed by the Property type passed as
    /// ConverterParameter. Failures are returned as exception objects, never thrown, so the binding
    /// receives the error as its value.
    /// </summary>
    internal class PropertyObjectValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return new InvalidDataException("ConverterParameter should never be null.");
            }

            if (value == null)
            {
                return new InvalidDataException("Value should never be null.");
            }

            // Each branch returns only when the value's runtime type matches the property kind; a
            // mismatch falls through to the InvalidCastException at the end.
            if (parameter is PropertyBool)
            {
                if (value is bool)
                {
                    // Yields the text "True" or "False", which ConvertBack parses back to bool.
                    if (!(bool)value)
                    {
                        return bool.FalseString;
                    }
                    else
                    {
                        return bool.TrueString;
                    }
                }
            }
            else if (parameter is PropertyEnum)
            {
                if (value is string)
                {
                    return (string)value;
                }
            }
            else if (parameter is PropertyInt)
            {
                if (value is int)
                {
                    // Numbers pass through unformatted, so culture is not applied here.
                    return (int)value;
                }
            }
            else if (parameter is PropertyFloat)
            {
                if (value is double)
                {
                    return (double)value;
                }
            }
            else if (parameter is PropertyIcon)
            {
                if (value is BitmapImage)
                {
                    return (BitmapImage)value;
                }
            }
            else if (parameter is PropertyContent)
            {
                if (value is FrameworkElement)
                {
                    return (FrameworkElement)value;
                }
            }
            else if (parameter is PropertyString && value is string)
            {
                return (string)value;
            }

            // Default return if convert fails.
            return new InvalidCastException("Cannot convert to object: " + value + " to " + parameter);
        }

        /// <summary>
        /// Reverse of Convert, but only PropertyBool also accepts text; icon and content values
        /// always fall through to the error object.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return new InvalidDataException("ConverterParameter should never be null.");
            }

            if (value == null)
            {
                return new InvalidDataException("Value should never be null.");
            }

            // Convert value back into object (PropertyField, PropertyFloat, etc.)
            if (parameter is PropertyBool) 
            {
                // A bool arrives when the edit control binds directly to a bool, a string when it
                // binds to text.
                if (value is bool)
                {
                    return value; // Must return bool or the PropertyObject's value won't be updated correctly if the new value is same as old value.
                }
                else if (value is string)
                {
                    // Convert string values representing booleans into bool.
                    try
                    {
                        // Convert.ToBoolean(string) ignores case and surrounding whitespace, so
                        // "true" and " FALSE " parse; null was already rejected above.
                        return System.Convert.ToBoolean((string)value);
                    }
                    catch (FormatException)
                    {
                        return new InvalidCastException("Invalid bool string to convert back; should be equal to \"True\" or \"False\".");
                    }
                }
            }
            else if (parameter is PropertyEnum)
            {
                if (value is string)
                {
                    return value; //must return string or the PropertyObject's value won't be updated correctly if the new value is same as old value.
                }
            }
            else if (parameter is PropertyString)
            {
                if (value is string)
                {
                    return value; //must return string or the PropertyObject's value won't be updated correctly if the new value is same as old value.
                }
            }
            else if (parameter is PropertyInt)
            {
                if (value is int)
                {
                    return value; //must return int or the PropertyObject's value won't be updated correctly if the new value is same as old value.
                }
            }
            else if (parameter is PropertyFloat)
            {
                if (value is double)
                {
                    return value; //must return double or the PropertyObject's value won't be updated correctly if the new value is same as old value.
                }
            }

            // Default return for fail.
            return new InvalidCastException("Invalid cast");
        }
    }
}
