/*
 * Asks whether to save a dirty active document before it closes, and reports whether closing may
 * go on.
 */
using System.Text;
using System.Windows;

namespace SafePLC.Core.Commands
{
    internal sealed class CloseDocumentCommand : BaseCommand
    {
        protected override bool OnPreExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Returns false for Cancel or a failed save. No, a clean document, no active document or
        /// testing mode all return true without saving.
        /// </summary>
        protected override bool OnExecute(object parameter)
        {
            // See if there are any changes to save. Normally this should be allways the case.
            if (this.ActiveDocument != null && this.ActiveDocument.IsDocumentDirty && !this.MainVM.IsTestingMode)
            {
                MessageBoxResult result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                    LocalizationMgr.GetString("IDS_Save_Changes", true),
                    LocalizationMgr.GetString("IDS_Application_Title", true),
                    MessageBoxButton.YesNoCancel);

                // Cancel the closing
                if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }
                // If yes, save
                else if (result == MessageBoxResult.Yes)
                {
                    // The save command's result decides the outcome, so an aborted save also
                    // cancels the close.
                    bool success = Commands.SaveDocumentCommand.TryExecute(null);
                    if (!success)
                        return false;
                }
            }
            return true;
        }

        protected override void OnPostExecute(object parameter, bool isAborted)
        {

        }
    }
}
