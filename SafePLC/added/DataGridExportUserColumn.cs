// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.MVVM.ViewModel.Document.Export
{
    /// <summary>A data-grid column that shows one export user's cells.</summary>
    internal class DataGridExportUserColumn : DataGridTemplateColumn
    {
        public string UserGuid { get; set; }
    }
}
