// View-model base classes and view models the editor's files use and no first-commit file
// declares; written from their callers and their overrides.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Controls;

namespace SafePLC.MVVM.ViewModel
{
    /// <summary>
    /// The table of the functional scheme's outputs, built anew by Refresh from the open document.
    /// </summary>
    internal class FunctionalOutputTableVM : ViewModelBase
    {
        public FunctionalOutputTableVM()
        {
        }

        /// <summary>Tells the view to read the table again.</summary>
        public void Refresh()
        {
            RaisePropertyChanged(string.Empty);
        }
    }
}
