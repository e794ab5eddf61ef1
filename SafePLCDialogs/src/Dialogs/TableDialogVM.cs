/*
 * Adds row commands to the dialog base. Each command's action forwards to a virtual AddRow or
 * RemoveRow, and its second delegate forwards to a virtual CanAddRow or CanRemoveRow, which
 * returns true by default.
 */
using System.Windows.Controls;
using SafePLCBase.Core.RelayCommands;

namespace SafePLCDialogs.Dialogs
{
    public abstract class TableDialogVM : BaseDialogVM
    {
        public SafePlcRelayCommand AddRowCommand { get; private set; }
        public SafePlcRelayCommand RemoveRowCommand { get; private set; }

        protected TableDialogVM()
        {
            AddRowCommand = new SafePlcRelayCommand(AddRowExecute, CanAddRowExecute);
            RemoveRowCommand = new SafePlcRelayCommand(RemoveRowExecute, CanRemoveRowExecute);
        }

        protected virtual bool CanAddRow()
        {
            return true;
        }

        protected virtual bool CanRemoveRow()
        {
            return true;
        }

        /// <summary>
        /// Does nothing by default, so a subclass that allows rows must override it to change the
        /// table.
        /// </summary>
        protected virtual void AddRow()
        {
        }

        protected virtual void RemoveRow()
        {
        }

        private bool CanAddRowExecute()
        {
            return CanAddRow();
        }

        private bool CanRemoveRowExecute()
        {
            return CanRemoveRow();
        }

        private void AddRowExecute()
        {
            AddRow();
        }

        private void RemoveRowExecute()
        {
            RemoveRow();
        }
    }
}
