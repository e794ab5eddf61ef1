/*
 * Opens the first entry of the recent-files list through the shared open-document command.
 */
using System.Linq;
using System.Text;
using System.Windows.Input;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// open the document most recently used
    /// </summary>
    class OpenMostRecentDocumentCommand : BaseCommand
    {
        public OpenMostRecentDocumentCommand()
        {
            Gesture = new KeyGesture(Key.R, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl", true) + "+R");
        }

        protected override bool OnExecute(object parameter)
        {
            // A missing or empty list makes the command report failure without opening anything.
            if (MainVM.RecentFiles == null || !MainVM.RecentFiles.Any())
                return false;

            string topRecentFileName = MainVM.RecentFiles.First();
            // The open command's CanExecute is checked first, and TryExecute runs only if it
            // allows the file.
            return Commands.OpenDocumentCommand.CanExecute(topRecentFileName) && Commands.OpenDocumentCommand.TryExecute(topRecentFileName);
        }


    }
}
