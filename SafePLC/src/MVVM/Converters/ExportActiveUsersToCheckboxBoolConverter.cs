using System;
using System.Windows.Data;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Converters
{
    /// <summary>
    /// This converter generates the bool value that is used as IsChecked property of a checkbox in the 
    /// export dialog. This checkbox decides if a MA is exported/excluded from export for the user type 
    /// that is passed to the converter as parameter value.
    /// </summary>
    public class ExportActiveUsersToCheckboxBoolConverter : IValueConverter
    {
        /// <summary>
        /// Remembers the last string passed to Convert so that ConvertBack can edit it, so one
        /// converter instance should serve one binding.
        /// </summary>
        private string _usersString = "";

        private static bool ContainsUser (string usersString, string user)
        {
            return Array.IndexOf (usersString.Split (';'), user) >= 0;
        }

        public object Convert (
            object value, Type targetType, 
            object parameter, System.Globalization.CultureInfo culture)
        {
            var usersString = (string)value;
            var user = (string)parameter;
            if (usersString == null || user == null)
                return System.Windows.DependencyProperty.UnsetValue;

            _usersString = usersString;
            // This tests whole ";"-separated entries, so the user "Op" does not match "Operator;".
            return ContainsUser (usersString, user);
        }

        public object ConvertBack (
            object value, Type targetType, 
            object parameter, System.Globalization.CultureInfo culture)
        {
            bool hasRights = (bool)value;
            var user = (string)parameter;

            if (hasRights)
            {
                // When checked, the user plus ";" is appended, for example "A;" becomes "A;B;".
                if (!ContainsUser (_usersString, user))
                {
                    return _usersString.Append (user + ";");
                }
            }
            else
            {
                // When unchecked, every "user;" entry is removed, for example "A;B;" becomes "A;".
                if (ContainsUser (_usersString, user))
                {
                    return (";" + _usersString).Replace (";" + user + ";", ";").Substring (1);
                }
            }
            return _usersString;
        }
    }
}
