// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLCBase.Interfaces
{
    /// <summary>A table property: rows of cells made after a row template.</summary>
    public interface ITable : System.Collections.IList
    {
        IEnumerable<IColumnDefinition> RowTemplate { get; }
        IEnumerable<IList<object>> Rows { get; }
        bool IsEmpty { get; }
        int MaxRowsCount { get; }
    }
}
