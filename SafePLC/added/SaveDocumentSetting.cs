// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLCBase.Core.Utilities
{
    /// <summary>How a document is saved and opened: alone, with its libraries, or with its blocks.</summary>
    public enum SaveDocumentSetting
    {
        User = 0,
        Standard = 1,
        DocumentWithLibrary = 2,
        CopyLibrariesInsideDocument = 3,
        CopyWithBlocks = 4,
        // The choices of 104's settings page (SettingsVM and its converter); it does not offer SaveFormatDv1.
        WithoutLibrary = 5,
        WithEntireLibrary = 6,
        WithEmbeddedElements = 7,
        SaveFormatDv1 = 8,
    }
}
