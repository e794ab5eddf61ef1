// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLCBase.Interfaces
{
    /// <summary>The dialogs a plug-in may open: message boxes, warnings and errors.</summary>
    public interface ISimpleDialogPublic
    {
        System.Windows.MessageBoxResult ShowMessageBox(string idsMessage);
        System.Windows.MessageBoxResult ShowMessageBox(string idsMessage, string idsTitle);
        System.Windows.MessageBoxResult ShowMessageBox(string idsMessage, string idsTitle, System.Windows.MessageBoxButton button);
        System.Windows.MessageBoxResult ShowMessageBox(string idsMessage, string idsTitle, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage icon);
        void ShowWarning(string idsMessage, bool writeToLogAndOutput = true);
        void ShowError(string idsMessage, bool writeToLogAndOutput = true);
    }

    public static class SimpleDialogPublicExtensions
    {
        /// <summary>
        /// ShowWarning as the application's layout handler calls it: showok true shows the warning
        /// in its box with the OK button (what ShowWarning does); false shows no box, the warning
        /// then only goes to the log and the output window.
        /// </summary>
        public static void ShowWarning(this ISimpleDialogPublic dialog, string idsMessage, bool writeToLogAndOutput = true, bool showok = true)
        {
            if (showok)
                dialog.ShowWarning(idsMessage, writeToLogAndOutput);
            else if (writeToLogAndOutput)
                SafePLC.SafePlcApi.Current.Log.AddWarning(SafePLC.Core.LocalizationMgr.GetString(idsMessage, true), true, true, false);
        }
    }
}
