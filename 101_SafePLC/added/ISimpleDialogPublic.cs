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
}
