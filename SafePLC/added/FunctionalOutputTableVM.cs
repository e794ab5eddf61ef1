// View-model base classes and view models the editor's files use and no first-commit file
// declares; written from their callers and their overrides.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Controls;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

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

        /// <summary>A row a functional output of the open document, in document order.</summary>
        public List<FunctionalOutputRow> Rows { get; private set; } = new List<FunctionalOutputRow>();

        /// <summary>Builds the rows from the open document and tells the view to read them again.</summary>
        public void Refresh()
        {
            var all = new List<ObjectVM>();
            DocumentVM docVM = MainVM.Singleton.DocVM;
            if (docVM != null)
                docVM.GetAllDescendants(all, o => o is LogicalElementVM && ((LogicalElementVM)o).IsLogTypeOf(Constants.LibLogType_FunctionalOutput));
            Rows = all.Cast<LogicalElementVM>().Select(output => new FunctionalOutputRow(output)).ToList();
            RaisePropertyChanged("Rows");
        }
    }

    /// <summary>
    /// One functional output of the table. Tab-separated, as the list shows and copies it: its
    /// name, the elements connected to it, its non-safe logic data output, its high-active setting
    /// (on its visual elements or connectors) and its comment, the values whose changes refresh the
    /// table.
    /// </summary>
    internal class FunctionalOutputRow
    {
        public FunctionalOutputRow(LogicalElementVM output)
        {
            Output = output;
        }

        public LogicalElementVM Output { get; private set; }

        public override string ToString()
        {
            object highActive = Output.VisualElementsVM.Concat(Output.GetAllVisConnectors()).Select(v => v[Constants.DynProperty_ID_HighActive]).FirstOrDefault(v => v != null);
            return Output.Name + "\t" + string.Join(", ", Output.ConnectedElementsVM.Select(e => e.Name)) + "\t" + Output[Constants.NonSafeLogicDataOutputResourceName] + "\t" + highActive + "\t" + Output["IDP_Comment"];
        }
    }
}
