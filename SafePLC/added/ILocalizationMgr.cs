// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLCBase.Interfaces
{
    /// <summary>Texts of the current language.</summary>
    public interface ILocalizationMgr
    {
        event EventHandler LanguageChangedEvent;
        string CurrentCultureName { get; }
        string GetStringInstance(string IDS_string);
        string GetStringFormatInstance(string IDS_string, params object[] args);
    }
}
