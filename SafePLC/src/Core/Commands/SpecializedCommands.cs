/*
 * Holds UI commands built on a shared command base: a file command that gets a file name from its
 * parameter or a dialog, one that closes the main window, one that leaves the current action mode,
 * and an undoable one that rearranges terminal or wiring sheets. Each plugs into the base through
 * its overridable hooks, and the file command also replaces TryExecute to pass the resolved file
 * name through them.
 */
namespace SafePLC.Core.Commands
{
    using System.Linq;
    using System.Windows;
    using ConnectionClassLibrary;

    using static SafePLC.Core.Commands.Commands;
    using SafePLC.MVVM.Model;
    using SafePLC.MVVM.ViewModel;
    using SafePLC.MVVM.ViewModel.Document;
    using SafePLC.MVVM.ViewModel.Document.Base;
    using SafePLC.MVVM.ViewModel.DeviceInterface;
    using SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis;
    using SafePLC.MVVM.ViewModel.Document.BaseOLD;
    using SafePLC.Core.Arranger;
    using SafePLC.Core.Observers;
    using SafePLC.MVVM.ViewModel.DeviceInterface.DigitalCounter;

    internal abstract class IOCommand : BaseCommand
    {
        protected string FileName { get; set; }
        /// <summary>
        /// Runs pre, execute and post steps in order, handing FileName instead of the parameter to
        /// the latter two; OnPostExecute always runs, with true as its second argument on any
        /// failure or abort.
        /// </summary>
        public override bool TryExecute(object parameter)
        {
            var result = OnPreExecute(parameter);
            if (result)
                result = OnExecute(FileName) && !IsAborted;
            OnPostExecute(FileName, !result);
            return result;
        }

        /// <summary>
        /// A non-empty string parameter becomes the file name; null, an empty string or any
        /// non-string opens the dialog.
        /// </summary>
        protected override bool OnPreExecute(object parameter)
        {
            string fileName = parameter as string;
            if (!string.IsNullOrEmpty(fileName))
            {
                FileName = fileName;
            }
            else
            {
                FileName = ShowFileDialog();
            }

            // Fails when no name was obtained, so OnExecute is skipped if ShowFileDialog returns
            // null or empty.
            return base.OnPreExecute(parameter) && !string.IsNullOrEmpty(FileName);
        }

        protected abstract string ShowFileDialog();
    }
    internal sealed class ExitCommand : BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            Application.Current.MainWindow.Close();
            return true;
        }
    }
    internal sealed class CancelActionModeCommand : BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            // Only in selection mode with an active sheet is the selection cleared, the sheet
            // itself selected and the clipboard reset.
            if (MainVM.ActionMode == ActionModes.Selection && MainVM.IsAnyActiveSheet())
            {
                ActiveDocument.ClearSelSet();
                ActiveDocument.ActiveSchemeVM.ActiveSheetVM.IsSelected = true;
                ClipboardHelper.ResetClipboard(ActiveDocument);
            }
            // The mode and the pending click-drop object are reset in every case.
            MainVM.ActionMode = ActionModes.None;
            MainVM.ObjectToDropByClick = null;
            return true;
        }
    }
    internal class RestructureCommand : UndoBaseCommand
    {
        public RestructureCommand()
            : base("IDS_Undo_Rearrage_Document")
        {
        }

        public override bool CanExecute(object parameter)
        {
            // Enabled only with an active Terminal or Wiring sheet whose owner is a logical
            // element with at least one logical element descendant.
            if (!base.CanExecute(parameter)) return false;
            if (ActiveSheet == null) return false;
            if (ActiveSheet.SchemeType != SchemeTypeM.Terminal &&
                ActiveSheet.SchemeType != SchemeTypeM.Wiring)
                return false;
            // A null owner disables the command; an owner of another type would make the cast
            // throw.
            var owner = (LogicalElementVM)ActiveSheet.Owner;
            if (owner == null)
                return false;
            if (!owner.GetAllDescendantsAs<LogicalElementVM>().Any())
                return false;

            return true;
        }
        protected override bool OnExecute(object parameter)
        {
            ActiveDocument.ClearSelSet();
            var owner = (LogicalElementVM)ActiveSheet.Owner;
            var terms = owner.GetAllDescendantsAs<LogicalElementVM>().ToList();
            // The owner goes first so it is arranged too, and restructured if it is a device.
            terms.Insert(0, owner);
            // Devices are restructured before arranging, so the layout sees their new structure.
            terms.OfType<LogicalDeviceVM>().ToList().ForEach(obj => DeviceRestructure.RestructureDevice(obj));
            using (new VisualItemUpdtSuspender())
            {
                DeviceRestructure.CompressedArrangeDevToSheet(ActiveSheet, terms);
            }
            // After arranging, dispatcher events skip the logical update and force a visual
            // re-arrange.
            VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventSkipLogicalUpdate);
            VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventForceArrange);
            return true;
        }
    }
}
