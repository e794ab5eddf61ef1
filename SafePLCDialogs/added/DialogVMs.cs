// The dialogs SafePlcDialogsAdapter and ResolutionSelectionDialogVM open and no first-commit file
// declares: positions table, offset and resolution calculations, ESI file import. Written from
// their callers and the calculation functions they use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SafePLCBase;
using SafePLCBase.Core.RelayCommands;
using SafePLCBase.Interfaces;
using SafePLCDialogs.Core.CalculationFunctions;
using SafePLCDialogs.Interfaces;

namespace SafePLCDialogs.Dialogs
{
    /// <summary>Edits the "Positions" table: rows are added and removed through the table's own commands.</summary>
    internal class SmfPositionsDialogVM : TableDialogVM
    {
        /// <summary>
        /// Returns null, not an error, when the "Positions" entry is missing or is not an ITable,
        /// so every caller below checks it for null first.
        /// </summary>
        public ITable Positions
        {
            get { return ProvidedData["Positions"] as ITable; }
        }

        protected override ContentControl GetContent()
        {
            return new ContentControl
                       {
                           Content = SafePlcDialogsAdapter.GetResource("smf_positions_dialog"),
                           Style = SafePlcDialogsAdapter.GetStyle("PropertyDialogStyle")
                       };
        }

        protected override bool BeforeOpen(IDictionary<string, object> providedData)
        {
            // The base check runs first. Any refusal from it stops the dialog before the
            // "Positions" entry is looked at.
            if (!base.BeforeOpen(providedData))
                return false;
            // Opening also requires a "Positions" entry in ProvidedData that really is an ITable,
            // so the row commands can rely on it.
            return ProvidedData.ContainsKey("Positions") && ProvidedData["Positions"] is ITable;
        }

        protected override bool CanAddRow()
        {
            // Adding is allowed only while the table is below its limit; with MaxRowsCount 10, a
            // table of 9 rows may grow and one of 10 may not.
            return Positions != null && Positions.Count < Positions.MaxRowsCount;
        }

        protected override bool CanRemoveRow()
        {
            return Positions != null && !Positions.IsEmpty;
        }

        protected override void AddRow()
        {
            // Rows are changed through the table's own command, so the table's rules for a new row
            // apply here too.
            TableCommand("AddRowCommand");
        }

        protected override void RemoveRow()
        {
            TableCommand("RemoveRowCommand");
        }

        private void TableCommand(string name)
        {
            // The command is found by property name through reflection. A table type with no such
            // property, or one whose value is not an ICommand, makes this a silent no-op.
            var property = Positions.GetType().GetProperty(name);
            var command = property == null ? null : property.GetValue(Positions, null) as ICommand;
            // The command's own CanExecute is checked again, so a click that passes this dialog's
            // check can still do nothing.
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }
    }

    /// <summary>The offset calculation: six inputs, OffsetFunction's result stored in "Offset".</summary>
    internal class OffsetCalculationDialogVM : BaseDialogVM, ICalculationDialogVM
    {
        private readonly IFunction _function = new OffsetFunction();

        public OffsetCalculationDialogVM()
        {
            // One slot per input of the offset function, all starting at 0.
            Arguments = new double[6];
            StoreCommand = new SafePlcRelayCommand(StoreExecute);
        }

        public double[] Arguments { get; private set; }

        public ICommand StoreCommand { get; private set; }

        public double Result { get; private set; }

        protected override ContentControl GetContent()
        {
            return new ContentControl
                       {
                           Content = SafePlcDialogsAdapter.GetResource("offset_calculation_dialog"),
                           Style = SafePlcDialogsAdapter.GetStyle("PropertyDialogStyle")
                       };
        }

        private void StoreExecute()
        {
            // The function result is converted to double. Only its integer part reaches the
            // wrapper, because the cast truncates toward zero: 12.7 is stored as 12 and -3.9 as
            // -3.
            Result = Convert.ToDouble(_function.Calculate(Arguments));
            var wrapper = ProvidedData.ContainsKey("Offset") ? ProvidedData["Offset"] as IPropertyWrapper : null;
            // Without an "Offset" wrapper the result is still computed and the window still
            // closes; nothing is written back.
            if (wrapper != null)
                wrapper.Value = (int)Result;
            CloseWindow(true);
        }
    }

    /// <summary>
    /// The window of one resolution calculation. The loaded dialog's Name names its function
    /// (LinearFunction1, LinearFunction2, LinearFunction3); Store computes it from Arguments.
    /// </summary>
    internal class BaseResolutionCalculationDialogVM : ICalculationDialogVM
    {
        /// <summary>
        /// Number of inputs each function takes, keyed by the function's class name. This sets the
        /// length of Arguments.
        /// </summary>
        private static readonly Dictionary<string, int> ArgumentCounts = new Dictionary<string, int>
            {
                { "LinearFunction1", 5 }, { "LinearFunction2", 5 }, { "LinearFunction3", 8 }
            };

        private readonly Window _window;
        private readonly IFunction _function;

        public BaseResolutionCalculationDialogVM(Window window, IDictionary<string, object> providedData)
        {
            _window = window;
            ProvidedData = providedData;
            var content = window.Content as FrameworkElement;
            var name = content == null ? null : content.Name;
            // Content with no name, or a name not in the table, falls back to LinearFunction1 with
            // 5 inputs.
            if (name == null || !ArgumentCounts.ContainsKey(name))
                name = "LinearFunction1";
            // The class is found by name in IFunction's namespace. For a dialog named
            // "LinearFunction3" this creates that class and an 8-slot Arguments array.
            // Type.GetType with a name that is not assembly-qualified searches this assembly and
            // the core library.
            _function = (IFunction)Activator.CreateInstance(Type.GetType(typeof(IFunction).Namespace + "." + name));
            Arguments = new double[ArgumentCounts[name]];
            StoreCommand = new SafePlcRelayCommand(StoreExecute);
            // In WPF, setting DialogResult closes a window shown with ShowDialog and hands the
            // value back to ShowDialog's caller.
            CancelCommand = new SafePlcRelayCommand(() => _window.DialogResult = false);
        }

        public IDictionary<string, object> ProvidedData { get; private set; }

        public double[] Arguments { get; private set; }

        public ICommand StoreCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public double Result { get; private set; }

        private void StoreExecute()
        {
            Result = Convert.ToDouble(_function.Calculate(Arguments));
            // Unlike the offset dialog, nothing is written to ProvidedData. The caller reads
            // Result after ShowDialog returns true.
            _window.DialogResult = true;
        }
    }

    /// <summary>Chooses an ESI device description file; OK stores its path in "FileName".</summary>
    internal class ESIImportDialogVM : BaseDialogVM
    {
        public string FileName { get; set; }

        protected override ContentControl GetContent()
        {
            return new ContentControl
                       {
                           Content = SafePlcDialogsAdapter.GetResource("esi_import_dialog"),
                           Style = SafePlcDialogsAdapter.GetStyle("PropertyDialogStyle")
                       };
        }

        protected override bool Validate()
        {
            // The path must be non-empty and name an existing file. A missing "FileName" wrapper
            // still counts as valid, and then the path is only kept in FileName.
            if (!string.IsNullOrEmpty(FileName) && File.Exists(FileName))
            {
                var wrapper = ProvidedData.ContainsKey("FileName") ? ProvidedData["FileName"] as IPropertyWrapper : null;
                if (wrapper != null)
                    wrapper.Value = FileName;
                return true;
            }
            // For an empty or missing path, the localized message is shown and false is returned.
            SafePlcBaseResources.SimpleDialog.ShowMessageBox(SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_File_Not_Found"));
            return false;
        }
    }
}
