// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLCBase.Interfaces
{
    /// <summary>Reads and writes one property of a view model by name.</summary>
    public interface IPropertyWrapper
    {
        object Value { get; set; }
        object DynamicProperty { get; }
    }
}
