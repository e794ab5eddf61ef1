/*
 * Maps an ActionModes value to a localized text for WPF binding, using LocalizationMgr for every
 * mode except None. It converts one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using SafePLC.Core;

namespace SafePLC.MVVM.Converters
{
    class ActionModesToStatusStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not an ActionModes, including null, is treated as None and so
            // yields an empty string.
            ActionModes actMode = value is ActionModes ? (ActionModes)value : ActionModes.None;

            switch (actMode)
            {
                case ActionModes.None:
                    return string.Empty;
                case ActionModes.PanMode:
                    return LocalizationMgr.GetString("IDS_Action_Pan_Mode", true);
                case ActionModes.PastingMode:
                    return LocalizationMgr.GetString("IDS_Action_Pasting_Mode", true);
                case ActionModes.DrawingConnectionMode:
                    return LocalizationMgr.GetString("IDS_Action_Drawing_Connection_Mode", true);
                // Modes not listed above get the localized IDS_Action_None text, unlike None
                // itself, which gives an empty string.
                default:
                    return LocalizationMgr.GetString("IDS_Action_None", true);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    } // end of class
} // end of namespace
