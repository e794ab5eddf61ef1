// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLCBase.Core.Utilities
{
    /// <summary>The kinds of library files, named as their file extensions.</summary>
    public enum LibraryFileExtension
    {
        slib = 0,
        // The library file and folder extensions 104's SettingsVM names.
        lib = 1,
        library = 2,
    }
}
