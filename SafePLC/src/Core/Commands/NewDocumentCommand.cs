/*
 * Creates a new empty document in place of the current one. Execution first runs the
 * close-document command and stops if that fails. It then clears the file and export paths, loads
 * the library and builds a fresh document view model. Undo recording is switched off during this
 * setup and restored afterwards. The undo history is then cleared. Script recording restarts with
 * this command's type name, optionally followed by a filename.
 */
using System;
using System.Text;
using System.Windows.Input;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.UndoFw;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Creates new MainDocument
    /// </summary>        
    internal sealed class NewDocumentCommand : BaseCommand
    {
        public NewDocumentCommand()
        {
            // Ctrl+N triggers the command; the displayed gesture text uses the localized name of
            // the Ctrl key.
            Gesture = new KeyGesture(Key.N, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl") + "+N");
        }

        public override  bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
            {
                return false;
            }

            // Even when the base allows execution, the main view model must currently allow
            // document changes.
            return MainVM.CanManipulateDocument;
        }

        public void WriteNewDocumentCommandToScript()
        {
            WriteCommnadToScript(null);
        }

        protected override bool OnExecute(object parameter)
        {
            // Closing may be refused or fail, and in that case no new document is created.
            if (!Commands.CloseDocumentCommand.TryExecute(null)) return false;
            
            // The previous undo state is kept so it can be restored on both the error path and the
            // success path.
            bool realUndoState = UndoRoot.Current.IsUndoEnabled;
            UndoRoot.Current.IsUndoEnabled = false; //stop undo so we do not uselessly record commands that initiate new Document
            
            MainVM.CurrentFilePath = String.Empty;
            MainVM.LastExportedLibraryPath = String.Empty;

            string error = "";
            var myLibrary = SafePlcApi.Current.LibraryProvider.LoadLibrary(ref error);
            if (!string.IsNullOrEmpty(error))
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error);
                // The saved undo state is restored before returning on a library load error, so a
                // failed attempt leaves undo as it was.
                UndoRoot.Current.IsUndoEnabled = realUndoState;
                return false;
            }

            MainVM.DocVM = new DocumentVM(MainVM.LibraryVM);
            MainVM.FunctionalOutputTableVM.Refresh();
            SafePlcApi.Current.LocalizationMgr.ReloadLanguage();

            UndoRoot.Current.IsUndoEnabled = realUndoState;

            // Clearing after restoring leaves the new document with an empty undo history,
            // whatever was recorded before closing.
            UndoRoot.Current.Clear();
            return true;
        }

        protected override void WriteCommnadToScript(object parameter)
        {
            // Recording restarts so the script begins at the point where the new document was
            // created.
            RestartScriptRecording();

            string name = this.GetType().Name;
            string filename = parameter as string;
            if (!string.IsNullOrEmpty(filename))
            {
                name += ";Filename="+filename;               
            }

            AddLineToScript(name);
        }
    }
}
