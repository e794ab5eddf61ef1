// Opens an auto-recovery file (the list of recovery files in BaseSimpleDialog calls it with the
// file's path); Commands.cs creates it and no first-commit file declares it. Written after
// OpenMostRecentDocumentCommand: the file goes through the regular open command, and the
// recovered document is marked as changed, since its changes are not yet saved anywhere.
using System.IO;

namespace SafePLC.Core.Commands
{
    class OpenAutoRecoveryCommand : BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            string path = parameter as string;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return false;

            bool opened = Commands.OpenDocumentCommand.CanExecute(path) && Commands.OpenDocumentCommand.TryExecute(path);
            if (opened && ActiveDocument != null)
                ActiveDocument.IsDocumentDirty = true;
            return opened;
        }
    }
}
