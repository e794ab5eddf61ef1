// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLCBase.Interfaces
{
    /// <summary>A column of a table property: its header and the value of a new cell.</summary>
    public interface IColumnDefinition
    {
        string Header { get; }
        object DefaultValue { get; }
    }
}
